/*
 * Holds the detailed configuration a trigger carries, as string properties grouped by trigger
 * kind: mail addressing and content, script code and arguments, a condition's two operators and
 * operand, and split profiles. It also holds a JSON page list and a list of entities allowed to
 * use it. The constructor gives every string a value, so a fresh instance has no null strings.
 * TriggerSettings creates one of these for each new trigger. A small companion class carries one
 * integer sub-type constant.
 */
using System;
using System.Collections.Generic;


namespace Norrator.Settings.Triggers
{
	/// <summary>
	/// Marked serializable for .NET serialization; the nested entity type carries the same
	/// attribute because a list of it is a field of this class.
	/// </summary>
	[Serializable]
	public class Settings
	{
		public Settings()
		{
			// The chained assignment runs right to left through each setter, leaving these
			// thirteen strings empty rather than null; Pages and AllowedEntities are set
			// separately below.
			FromAddresses = ToAddresses = CCAddresses = BCCAddresses = Subject = Body = Path = Code = Arguments = LeftOperator = RightOperator = Operand = Profiles = string.Empty;
            // The default page list is one JSON array of six page objects: workflow, mailbox,
            // alert, error, default and uncompleted jobs. Each has a negative WorkflowId and Type.
            // The mailbox page carries a POP3 retrieval trigger, the alert and error pages carry
            // SMTP notification triggers, and the other three have a null trigger. Readers of
            // Pages must parse this text themselves, since nothing here checks it.
            Pages = @"[{""Id"":""workflowPage"",""Name"":""Workflow"",""DisplayName"":""lblWorkflow"",""WorkflowId"":-100002,""Type"":-1,""FileType"":0,""Method"":""Print"",""Trigger"":null,""Settings"":{""Id"":null,""Name"":null,""FilePath"":null,""Browsable"":false,""Action"":null},""Groups"":[],""Workflows"":[],""_rev"":"""",""Print"":null},{""Id"":""mailboxPage"",""Name"":""Mailbox"",""DisplayName"":""lblMailbox"",""WorkflowId"":-100003,""Type"":-3,""FileType"":0,""Method"":""Print"",""Trigger"":{""Id"":""mailbox"",""Type"":""mail"",""Name"":""Email to Mail Box"",""Group"":""Retrieval"",""Data"":{""POP3"":{""Address"":""incoming.desktopemail.com"",""Port"":110,""MarkAsRead"":false,""Profile1"":""profilemailbox"",""Profile2"":""profilemailbox"",""Profile3"":""profilemailbox"",""Profile4"":""profilemailbox""},""User"":""scanner"",""Password"":""1234"",""Log"":{""Enabled"":false,""FileName"":""""},""Prefix"":{""Enabled"":false,""Subject"":true,""Body"":false,""Custom"":true,""Custom1"":true,""Custom2"":true,""Custom3"":true,""Custom4"":true,""Custom5"":true,""Custom6"":true,""Custom7"":true,""Custom8"":true,""Text"":"""",""Required"":false,""Leave"":0}}},""Settings"":{""Id"":null,""Name"":null,""FilePath"":null,""Browsable"":false,""Action"":null},""Groups"":[],""Workflows"":[],""_rev"":"""",""Print"":null},{""Id"":""alertPage"",""Name"":""Alert"",""DisplayName"":""lblAlert"",""WorkflowId"":-100004,""Type"":-2,""FileType"":0,""Method"":""Print"",""Trigger"":{""Id"":""alert"",""Type"":""mail"",""Name"":""Alert Email"",""Group"":""Notification"",""Data"":{""SMTP"":{""Address"":""127.0.0.1"",""Port"":25,""Profile1"":""emailprofile"",""Profile2"":""emailprofile"",""Profile3"":""emailprofile"",""Profile4"":""emailprofile""},""Type"":""TO"",""Subject"":""Norrator Alert"",""Text"":""Please investigate the Norrator alert"",""IncludeError"":true,""Prefix"":{""Enabled"":false,""Subject"":true,""Body"":false,""Custom"":true,""Custom1"":true,""Custom2"":true,""Custom3"":true,""Custom4"":true,""Custom5"":true,""Custom6"":true,""Custom7"":true,""Custom8"":true,""Text"":"""",""Required"":false,""Leave"":0},""Groups"":[],""Users"":[]}},""Settings"":{""Id"":null,""Name"":null,""FilePath"":null,""Browsable"":false,""Action"":null},""Groups"":[],""Workflows"":[],""_rev"":"""",""Print"":null},{""Id"":""errorPage"",""Name"":""Error"",""DisplayName"":""lblError"",""WorkflowId"":-100005,""Type"":-4,""FileType"":0,""Method"":""Print"",""Trigger"":{""Id"":""error"",""Type"":""mail"",""Name"":""Error Email"",""Group"":""Notification"",""Data"":{""SMTP"":{""Address"":""127.0.0.1"",""Port"":25,""Profile1"":""emailprofile"",""Profile2"":""emailprofile"",""Profile3"":""emailprofile"",""Profile4"":""emailprofile""},""Type"":""TO"",""Subject"":""Norrator Error"",""Text"":""Please investigate the error"",""IncludeError"":true,""Prefix"":{""Enabled"":false,""Subject"":true,""Body"":false,""Custom"":true,""Custom1"":true,""Custom2"":true,""Custom3"":true,""Custom4"":true,""Custom5"":true,""Custom6"":true,""Custom7"":true,""Custom8"":true,""Text"":"""",""Required"":false,""Leave"":0},""Groups"":[],""Users"":[]}},""Settings"":{""Id"":null,""Name"":null,""FilePath"":null,""Browsable"":false,""Action"":null},""Groups"":[],""Workflows"":[],""_rev"":"""",""Print"":null},{""Id"":""defaultPage"",""Name"":""Default"",""DisplayName"":""lblDefault"",""WorkflowId"":-100006,""Type"":-5,""FileType"":0,""Method"":""Print"",""Trigger"":null,""Settings"":{},""Groups"":[],""Workflows"":[],""_rev"":"""",""Print"":null},{""Id"":""uncompletedjobsPage"",""Name"":""Uncompletedjobs"",""DisplayName"":""lblUncompletedjobsWorkflow"",""WorkflowId"":-100012,""Type"":-11,""FileType"":0,""Method"":""Print"",""Trigger"":null,""Settings"":{""Id"":null,""Name"":null,""FilePath"":null,""Browsable"":false,""Action"":null},""Groups"":[],""Workflows"":[],""_rev"":"""",""Print"":null}]";
			// Starts as an empty list, so callers can add entries without a null check.
			AllowedEntities = new List<AllowedEntity>();
		}

		// Mail
		private string fromaddresses;
		/// <summary>
		/// Addresses are kept as single strings; no splitting or checking of the address text
		/// happens in this class.
		/// </summary>
		public string FromAddresses
		{
			get { return fromaddresses; }
			set { fromaddresses = value; }
		}

		private string toaddresses;
		public string ToAddresses
		{
			get { return toaddresses; }
			set { toaddresses = value; }
		}

		private string ccaddresses;
		public string CCAddresses
		{
			get { return ccaddresses; }
			set { ccaddresses = value; }
		}

		private string bccaddresses;
		public string BCCAddresses
		{
			get { return bccaddresses; }
			set { bccaddresses = value; }
		}

		private string subject;
		/// <summary>
		/// AllowHtml lets ASP.NET MVC model binding accept markup in this value without request
		/// validation rejecting the post. The same attribute is on Body, the script fields and the
		/// condition fields, but not on the address fields, Path, Pages or Profiles.
		/// </summary>
		[System.Web.Mvc.AllowHtml]
		public string Subject
		{
			get { return subject; }
			set { subject = value; }
		}

		private string body;
		[System.Web.Mvc.AllowHtml]
		public string Body
		{
			get { return body; }
			set { body = value; }
		}

		private string path;
		public string Path
		{
			get { return path; }
			set { path = value; }
		}

		// Script
		private string code;
		[System.Web.Mvc.AllowHtml]
		public string Code
		{
			get { return code; }
			set { code = value; }
		}

		private string arguments;
		[System.Web.Mvc.AllowHtml]
		public string Arguments
		{
			get { return arguments; }
			set { arguments = value; }
		}

		// Condition
		private string leftOperator;
		[System.Web.Mvc.AllowHtml]
		public string LeftOperator
		{
			get { return leftOperator; }
			set { leftOperator = value; }
		}

		private string rightOperator;
		[System.Web.Mvc.AllowHtml]
		public string RightOperator
		{
			get { return rightOperator; }
			set { rightOperator = value; }
		}

		private string operand;
		[System.Web.Mvc.AllowHtml]
		public string Operand
		{
			get { return operand; }
			set { operand = value; }
		}

		/// <summary>
		/// Holds JSON text, not parsed objects, so setting it replaces the whole page list at once.
		/// </summary>
		private string pages;
		public string Pages
		{
			get { return pages; }
			set { pages = value; }
		}

		// Split
		private string profiles;
		public string Profiles
		{
			get { return profiles; }
			set { profiles = value; }
		}

		/// <summary>
		/// A plain serializable record of an integer Id and two boolean flags, using public fields
		/// rather than properties.
		/// </summary>
		[Serializable]
		public class AllowedEntity
		{
			public bool IsGroup;
			public bool IsSSO;
			public int Id;
		}

		private List<AllowedEntity> allowedEntities;
		/// <summary>
		/// The setter accepts any list, including null, so the empty list from the constructor is
		/// only a starting value.
		/// </summary>
		public List<AllowedEntity> AllowedEntities
		{
			get { return allowedEntities; }
			set { allowedEntities = value; }
		}
	}

	/// <summary>
	/// Holds a single static integer sub-type value of -10, read without creating an instance.
	/// </summary>
	public class SubType
	{
		public static int Solvimex = -10;
	}
}
