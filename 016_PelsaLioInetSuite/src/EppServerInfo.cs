/*
 * Reads a server's greeting XML node into fields: identity, service menu, and data-collection
 * policy. Parse calls Clear, reads svID and svDate, then requires svcMenu, dcp and the statement
 * inside dcp, throwing EppError with code -201 when any of them is missing. Read-only properties
 * expose whatever the last Parse or Clear left behind.
 */
namespace PelsaLio.InetSuite 
{
	using System;
	using System.Xml;

	/// <include file='PelsaLio.doc.XML' path='doc/member[@name="EppServerInfo"]/*'/>
	public class EppServerInfo
	{
		private string id;
		private string date;
		private string version;
		/// <summary>
		/// These three arrays are null until Parse assigns them, unlike the string fields, which
		/// start empty.
		/// </summary>
		private string [] languages;
		private string [] objects;
		private string [] extensions;
		/// <summary>
		/// Access through retention hold what GetNodeXmlByName returns for those elements, whereas
		/// the fields above use GetNodeValueByName.
		/// </summary>
		private string access;
		private string purpose;
		private string recipient;
		private string retention;

		/// <include file='PelsaLio.doc.XML' path='doc/member[@name="EppServerInfo.EppServerInfo"]/*'/>
		public EppServerInfo()
		{
			// Clear gives a new instance empty strings and null arrays before any Parse.
			Clear();
		}

		/// <include file='PelsaLio.doc.XML' path='doc/member[@name="EppServerInfo.Parse"]/*'/>
		public void Parse(XmlNode greeting)
		{
			// Clearing first drops values from an earlier greeting. After a throw, fields read
			// before the failing check keep their new values: with dcp missing, id, date, version
			// and the lists are set while access through retention stay empty.
			Clear();
			
			id = XmlUtils.GetNodeValueByName(greeting, "svID");
			date = XmlUtils.GetNodeValueByName(greeting, "svDate");
			
			XmlNode svcMenu = XmlUtils.GetNodeByName(greeting, "svcMenu");
			// svcMenu is mandatory, so version and the lists are never read when it is absent.
			if (svcMenu == null) throw new EppError("The response is invalid.", -201);
			
			version = XmlUtils.GetNodeValueByName(svcMenu, "version");
			languages = XmlUtils.GetNodeValueListByName(svcMenu, "lang");
			objects = XmlUtils.GetNodeValueListByName(svcMenu, "objURI");
			XmlNode svcExtension = XmlUtils.GetNodeByName(svcMenu, "svcExtension");
			// Without svcExtension, extensions keeps the null set by Clear rather than becoming an
			// empty array.
			if (svcExtension != null)
			{
				extensions = XmlUtils.GetNodeValueListByName(svcExtension, "extURI");
			}

			// dcp is looked up under the greeting itself, not under svcMenu.
			XmlNode dcp = XmlUtils.GetNodeByName(greeting, "dcp");
			if (dcp == null) throw new EppError("The response is invalid.", -201);
			
			access = XmlUtils.GetNodeXmlByName(dcp, "access");

			XmlNode statement = XmlUtils.GetNodeByName(dcp, "statement");
			// Access has already been stored when this check throws.
			if (statement == null) throw new EppError("The response is invalid.", -201);

			purpose = XmlUtils.GetNodeXmlByName(statement, "purpose");
			recipient = XmlUtils.GetNodeXmlByName(statement, "recipient");
			retention = XmlUtils.GetNodeXmlByName(statement, "retention");
		}

		/// <include file='PelsaLio.doc.XML' path='doc/member[@name="EppServerInfo.Clear"]/*'/>
		public void Clear()
		{
			id = String.Empty;
			date = String.Empty;
			version = String.Empty;
			languages = null;
			objects = null;
			extensions = null;
			access = String.Empty;
			purpose = String.Empty;
			recipient = String.Empty;
			retention = String.Empty;
		}

		// Properties

		/// <include file='PelsaLio.doc.XML' path='doc/member[@name="EppServerInfo.Id"]/*'/>
		public string Id
		{
			get
			{
				return id;
			}
		}

		/// <include file='PelsaLio.doc.XML' path='doc/member[@name="EppServerInfo.Date"]/*'/>
		public string Date
		{
			get
			{
				return date;
			}
		}

		/// <include file='PelsaLio.doc.XML' path='doc/member[@name="EppServerInfo.Version"]/*'/>
		public string Version
		{
			get
			{
				return version;
			}
		}

		/// <include file='PelsaLio.doc.XML' path='doc/member[@name="EppServerInfo.Languages"]/*'/>
		public string [] Languages
		{
			get
			{
				return languages;
			}
		}

		/// <include file='PelsaLio.doc.XML' path='doc/member[@name="EppServerInfo.Objects"]/*'/>
		public string [] Objects
		{
			get
			{
				return objects;
			}
		}

		/// <include file='PelsaLio.doc.XML' path='doc/member[@name="EppServerInfo.Extensions"]/*'/>
		public string [] Extensions
		{
			get
			{
				// This can still return null after a successful Parse.
				return extensions;
			}
		}

		/// <include file='PelsaLio.doc.XML' path='doc/member[@name="EppServerInfo.Access"]/*'/>
		public string Access
		{
			get
			{
				return access;
			}
		}

		/// <include file='PelsaLio.doc.XML' path='doc/member[@name="EppServerInfo.Purpose"]/*'/>
		public string Purpose
		{
			get
			{
				return purpose;
			}
		}

		/// <include file='PelsaLio.doc.XML' path='doc/member[@name="EppServerInfo.Recipient"]/*'/>
		public string Recipient
		{
			get
			{
				return recipient;
			}
		}

		/// <include file='PelsaLio.doc.XML' path='doc/member[@name="EppServerInfo.Retention"]/*'/>
		public string Retention
		{
			get
			{
				return retention;
			}
		}
	}
}
