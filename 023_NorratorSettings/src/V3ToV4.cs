/*
 * Converts a V3 settings folder into V4 settings objects saved through MyData.settingsManager.
 * Workflows are built from templates, picklists and connector files, followed by client groups and
 * clients, then user groups and users. ConverV3ToV4 runs the work on a thread-pool thread, and
 * ParseDirectory checks the folder and calls the parsers in a fixed order, because later steps
 * look up saved workflows and groups by name. Each parser maps one V3 file to a new V4 object,
 * retries name clashes with numbered names and reports progress through the handler, while skipped
 * features are collected in the static Warnings list.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.Text;
using Norrator.Settings.Workflows;
using Norrator.Settings.Clients;
using Norrator.Settings.CaptureModules;
using Norrator.Settings.Users;
using Norrator.Language;
using Norrator.Naming;
using Norrator.Utility;
using Norrator.Settings.Store;
using Norrator.Settings.Groups;
using Path = Norrator.Naming.Path;
using GroupSettingsV3 = Norrator.Settings.V3.GroupSettings;
using ClientSettingsV3 = Norrator.Settings.V3.ClientSettings;
using UserSettingsV3 = Norrator.Settings.V3.UserSettings;
using QuestionSettingsV3 = Norrator.Settings.V3.QuestionSettings;
using TemplateSettings = Norrator.Settings.V3.TemplateSettings;
using PermissionSettings = Norrator.Settings.V3.PermissionSettings;
using PicklistSettings = Norrator.Settings.V3.PicklistSettings;
using Connector = Norrator.Settings.V3.Connector;
using CaptureSettings = Norrator.Settings.V3.CaptureSettings;
using QuestionType = Norrator.Settings.V3.QuestionType;
using Property = Norrator.Settings.V3.Property;

namespace Norrator.Settings
{
	/// <summary>
	/// Every member is static, so the Warnings list and the cancellation flag are shared by every
	/// conversion run in the process rather than belonging to one conversion.
	/// </summary>
	public class V3ToV4
	{
		static bool cancelled = false;
		/// <summary>
		/// Collects readable notes for features that are skipped or changed, mostly as a message,
		/// the space-colon-space separator and the template or client name. Entries build up over
		/// the whole run. The failure paths in this class clear the list just before they throw, so
		/// a conversion that fails leaves no warnings behind for the caller to show.
		/// </summary>
		public static List<string> Warnings = new List<string>();

		/*==============================================================================
			Converter
		==============================================================================*/

		public static void CancelConversion()
		{
			cancelled = true;
		}

		/// <summary>
		/// Starts the conversion on a thread-pool thread and returns at once. The handler is called
		/// from that worker thread, not from the caller's thread; its last call has die set, with
		/// completed on success, or with the error's message and a value of -1 on failure.
		/// </summary>
		public static void ConverV3ToV4( string v3Path, V3ToV4Handler handler, bool clients, bool users, bool workflows, bool hasPCClient, bool hasOpenAPI, bool hasSolvimex, bool hasRicoh, bool hasSamsung, bool hasSharp )
		{
			cancelled = false;
			// The worker delegate captures every argument. Any exception from ParseDirectory or
			// the parsers it calls lands in the catch below, including file errors, V3 parse
			// errors, save errors and Guid.Parse errors. The caller therefore learns of a failure
			// only through the handler's final call carrying the exception message.
			ThreadPool.QueueUserWorkItem( new WaitCallback( delegate
			{
				try
				{
					ParseDirectory( v3Path, handler, clients, users, workflows, hasPCClient, hasOpenAPI, hasSolvimex, hasRicoh, hasSamsung, hasSharp );
					// This line is reached only when every selected phase finished without
					// throwing. All earlier handler calls from the parsers pass false as their
					// first argument, so this is the single success call.
					handler( true, true, 100, string.Empty );
				}
				catch( Exception ex )
				{
					handler( true, false, -1, ex.Message );
				}
			} ) );
		}

		private static void ParseDirectory( string v3Path, V3ToV4Handler handler, bool clients, bool users, bool workflows, bool hasPCClient, bool hasOpenAPI, bool hasSolvimex, bool hasRicoh, bool hasSamsung, bool hasSharp )
		{
			// Forward slashes become backslashes and the separator constant is appended when it is
			// missing. Every later path is formed by plain string concatenation of this root with
			// the sub-path constants, so the trailing separator is needed. Example: a root given
			// as C:/old/v3 becomes C:\old\v3 with the separator added at the end.
			v3Path = v3Path.Replace( '/', '\\' );

			if( !v3Path.EndsWith( Path.Folder.BACKSLASH ) )
				v3Path += Path.Folder.BACKSLASH;

			// All six V3 subfolders must exist, even when only some phases are selected. If any
			// one is missing, the run stops with the invalid-folder message before anything is
			// saved.
			if( !Directory.Exists( v3Path + Path.Length2.CLIENT )
				|| !Directory.Exists( v3Path + Path.Length2.USER )
				|| !Directory.Exists( v3Path + Path.Length2.GROUP )
				|| !Directory.Exists( v3Path + Path.Length2.PICKLIST )
				|| !Directory.Exists( v3Path + Path.Length2.TEMPLATE )
				|| !Directory.Exists( v3Path + Path.Length2.WORKFLOW ) )
			{
				throw new Exception( Resource.InvalidFolder );
			}

			// Workflows are converted first because ParseGroups, ParseClients and ParseUsers grant
			// access by looking up saved workflows by name. When workflows are not converted in
			// this run, only workflows already in the store can be matched.
			if( workflows )
				ParseWorkflows( v3Path, handler, hasPCClient, hasOpenAPI, hasSolvimex, hasRicoh, hasSamsung, hasSharp );

			// Groups are saved before the clients that reference them. ParseClients loads the
			// saved client groups once, at its start, and matches each client's group by name, so
			// a group saved later would not be found.
			if( clients )
			{
				ParseGroups( v3Path + Path.Length3.CLIENT_GROUP, handler );
				ParseClients( v3Path + Path.Length3.CLIENT, handler );
			}

			if( users )
			{
				// The same ParseGroups method handles user groups. It tells the two group folders
				// apart only by whether the path contains the user sub-path constant.
				ParseGroups( v3Path + Path.Length3.GROUP, handler );
				ParseUsers( v3Path + Path.Length3.USER, handler );
			}
		}

		/// <summary>
		/// Converts each file in a group folder into a V4 GroupSettings and saves it. The workflow
		/// list is loaded once, before the loop. The group type, and the flag passed to the V3
		/// parser, both depend on whether the path contains the user folder constant, so a
		/// client-group path must not contain that constant.
		/// </summary>
		private static void ParseGroups( string path, V3ToV4Handler handler )
		{
			List<WorkflowSettings> workflows = MyData.settingsManager.GetWorkflows( false );

			DirectoryInfo dirInfo = new DirectoryInfo( path );
			// GetFiles returns every file in the folder with no extension filter, so any stray
			// file is parsed as a group. An empty folder produces no saves and no progress calls.
			FileInfo[] fileInfos = dirInfo.GetFiles();
			GroupSettingsV3 groupSettingsV3;
			GroupSettings groupSettingsNew;
			int index = 0, i;

			foreach( FileInfo fileInfo in fileInfos )
			{
				using( StreamReader streamReader = fileInfo.OpenText() )
				{
					// The file text is split on Environment.NewLine with empty entries removed, so
					// blank lines are dropped before the V3 parser sees them. A file that uses
					// other line endings reaches the parser as a single line. The running index
					// and the user-folder flag are passed along with the lines.
					groupSettingsV3 = new GroupSettingsV3( streamReader.ReadToEnd().Split( new String[] { System.Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries ), index, path.Contains( Path.Length2.USER ) );

					groupSettingsNew = new GroupSettings();
					groupSettingsNew.Name = groupSettingsV3.Name;
					// The V4 description keeps the V3 text and adds the Old resource text and the
					// V3 Guid on the following lines. Example: the description Sales gives Sales,
					// a newline, the Old text, a newline and the Guid. An empty description starts
					// straight with the Old text, so the result has no blank first line.
					groupSettingsNew.Description = groupSettingsV3.Description + ( ( String.IsNullOrEmpty( groupSettingsV3.Description ) ) ? Resource.Old + Environment.NewLine : Environment.NewLine + Resource.Old + Environment.NewLine ) + groupSettingsV3.Guid;
					groupSettingsNew.Type = ( path.Contains( Path.Length2.USER ) ) ? GroupType.User : GroupType.Client;
					groupSettingsNew.Status = groupSettingsV3.Active;

					// Workflow permissions are copied only when group permissions are switched on
					// in the V3 group. Otherwise AllowedWorkflows is left as the new object holds
					// it.
					if( groupSettingsV3.GroupPermissions )
					{
						foreach( PermissionSettings permission in groupSettingsV3.PermissionsList )
						{
							try
							{
								// List.Find returns null when no workflow has this name. Reading
								// Id then throws, the empty catch swallows the exception, and the
								// permission is dropped with no warning. When two workflows share
								// a name, the first one in the loaded list is used.
								WorkflowSettings workflow = workflows.Find( x => x.Name == permission.Name );

								groupSettingsNew.AllowedWorkflows.Add( workflow.Id );
							}
							catch { }
						}
					}

					// A true flag is passed on every save here. The code treats an empty result as
					// success. Only the exact already-existing-name message counts as a name
					// clash, and any other text is an error.
					String result = MyData.settingsManager.SaveGroup( ref groupSettingsNew, true );
					i = 1;

					// Renames and retries until the clash message stops. Each retry builds on the
					// original V3 name, so suffixes do not pile up. Example: Scan clashes, then
					// Scan with the parentheses format of 1 is tried, then of 2, and so on. Any
					// other message ends the loop and is handled below.
					while( result == string.Format( Resource.Object_AlreadyExisting, Resource.Name.ToLower() ) )
					{
						groupSettingsNew.Name = groupSettingsV3.Name + string.Format( Strings.Parentheses.IN_PARETHESES, i );

						result = MyData.settingsManager.SaveGroup( ref groupSettingsNew, true );
						i++;
					}

					// A non-clash error aborts the whole conversion. Groups saved for earlier
					// files in this folder stay saved, because this method removes nothing.
					if( !String.IsNullOrEmpty( result ) )
					{
						V3ToV4.Warnings.Clear();
						throw new System.Exception( result );
					}

					// Progress for this folder runs from 0 to 49 and is computed before index is
					// incremented. Example: with 4 files the calls report 0, 12, 25 and 37,
					// because integer division truncates. The value never reaches 50.
					handler( false, true, (int) ( index * 50 / fileInfos.Length ), Resource.Conversion_ParsedGroup + Strings.Seperators.SPACE_COLON_SPACE + groupSettingsV3.Name );

					index++;
				}
			}
		}

		/// <summary>
		/// Converts each client file into a V4 ClientSettings. Workflows and client groups are read
		/// from the store once at the start, so they must already be saved. ParseDirectory arranges
		/// this by calling ParseGroups on the client-group folder first.
		/// </summary>
		private static void ParseClients( string path, V3ToV4Handler handler )
		{
			List<WorkflowSettings> workflows = MyData.settingsManager.GetWorkflows( false );
			List<GroupSettings> clientGroups = MyData.settingsManager.GetGroups( GroupType.Client );

			DirectoryInfo dirInfo = new DirectoryInfo( path );
			FileInfo[] fileInfos = dirInfo.GetFiles();
			ClientSettingsV3 clientSettingsV3;
			ClientSettings clientSettingsNew;
			String type;
			int index = 0;

			foreach( FileInfo fileInfo in fileInfos )
			{
				using( StreamReader streamReader = fileInfo.OpenText() )
				{
					// Client files use the same newline split with blank entries removed. Unlike
					// groups, no index or folder flag is passed to the V3 parser.
					clientSettingsV3 = new ClientSettingsV3( streamReader.ReadToEnd().Split( new String[] { System.Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries ) );
					clientSettingsNew = new ClientSettings();
					clientSettingsNew.Status = clientSettingsV3.Active;
					clientSettingsNew.Description = clientSettingsV3.Description;
					// Only the V3 value 1 enables authentication. Any other number, such as 0 or
					// 2, maps to false.
					clientSettingsNew.Authentication = ( clientSettingsV3.Authentication == 1 ) ? true : false;
					clientSettingsNew.IP = clientSettingsV3.Ip;
					clientSettingsNew.Name = clientSettingsV3.Name;
					// The group is the first saved client group whose Name equals the V3 Groupid
					// text, or null when none matches. A group that ParseGroups renamed with a
					// numbered suffix is not found under its new name, so the lookup can hit a
					// group that already had the plain name.
					clientSettingsNew.Group = clientGroups.Find( x => x.Name == clientSettingsV3.Groupid );

					type = clientSettingsV3.Type;

					// The V3 type string is matched exactly, leading dot and upper case included.
					// An unlisted value, or different casing such as .pc, leaves Type at its
					// initial value and adds no warning.
					switch( type )
					{
						case ".PC":
							clientSettingsNew.Type = ClientType.PCClient;
							break;

						case ".PCPRO":
							clientSettingsNew.Type = ClientType.PCClientPro;
							break;

						case ".PRINTER":
							clientSettingsNew.Type = ClientType.PrinterClient;
							break;

						case ".SHARP":
							clientSettingsNew.Type = ClientType.Sharp;
							break;

						case ".RICOH":
							clientSettingsNew.Type = ClientType.Ricoh;
							break;

						case ".SAMSUNG":
							clientSettingsNew.Type = ClientType.Samsung;
							break;

						case ".KM":
							clientSettingsNew.Type = ClientType.DradeVio;
							break;

						case ".SOLVIMEX":
							clientSettingsNew.Type = ClientType.Solvimex;
							break;
					}

					// Unlike groups, client permissions are copied with no flag check. Workflow
					// names that match nothing are dropped silently by the catch, as in
					// ParseGroups.
					foreach( PermissionSettings permission in clientSettingsV3.PermissionsList )
					{
						try
						{
							WorkflowSettings workflow = workflows.Find( x => x.Name == permission.Name );
							clientSettingsNew.AllowedWorkflows.Add( workflow.Id );
						}
						catch { }
					}

					// A clash on the IP address becomes a warning naming the client and is then
					// treated as success, so the run goes on. Whether the client was stored in
					// that case is up to SaveClient. Name clashes are not retried here, so any
					// other message, a duplicate name included, aborts the conversion.
					String result = MyData.settingsManager.SaveClient( ref clientSettingsNew, true );

					if( result == string.Format( Resource.Object_AlreadyExisting, Resource.Ip.ToLower() ) )
					{
						V3ToV4.Warnings.Add( string.Format( Resource.Conversion_IPAlreadyInUse, clientSettingsV3.Name ) );
						result = string.Empty;
					}

					if( !String.IsNullOrEmpty( result ) )
					{
						V3ToV4.Warnings.Clear();
						throw new System.Exception( result );
					}

					// Uses the same 0 to 49 progress scale as ParseGroups, based on this folder's
					// file count.
					handler( false, true, (int) ( index * 50 / fileInfos.Length ), Resource.Conversion_ParsedClient + Strings.Seperators.SPACE_COLON_SPACE + clientSettingsV3.Name );

					index++;
				}
			}
		}

		/// <summary>
		/// Converts each user file into a V4 UserSettings. User groups and workflows are loaded
		/// once at the start, after ParseGroups has saved the user groups, which ParseDirectory
		/// arranges.
		/// </summary>
		private static void ParseUsers( string path, V3ToV4Handler handler )
		{
			List<WorkflowSettings> workflows = MyData.settingsManager.GetWorkflows( false );
			List<GroupSettings> userGroups = MyData.settingsManager.GetGroups( GroupType.User );

			DirectoryInfo dirInfo = new DirectoryInfo( path );
			FileInfo[] fileInfos = dirInfo.GetFiles();
			UserSettingsV3 userSettingsV3;
			UserSettings userSettingsNew;
			String result;
			int index = 0, i;

			foreach( FileInfo fileInfo in fileInfos )
			{
				using( StreamReader streamReader = fileInfo.OpenText() )
				{
					userSettingsV3 = new UserSettingsV3( streamReader.ReadToEnd().Split( new String[] { System.Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries ) );
					userSettingsNew = new UserSettings();
					userSettingsNew.Status = userSettingsV3.Active;
					userSettingsNew.Description = userSettingsV3.Description;
					userSettingsNew.Email = userSettingsV3.Email;
					// The group is matched by Name against the V3 Groupid text, giving null when
					// nothing matches, the same way as for clients.
					userSettingsNew.Group = userGroups.Find( x => x.Name == userSettingsV3.Groupid );
					userSettingsNew.HomeFolder = userSettingsV3.Homefolder;
					// Username and Name are kept equal both here and in the rename loop below, so
					// a renamed user carries the numbered suffix in both fields.
					userSettingsNew.Username = userSettingsNew.Name = userSettingsV3.Name;
					// The password is copied as the V3 parser exposes it, and this method does not
					// transform it.
					userSettingsNew.Password = userSettingsV3.Password;

					foreach( PermissionSettings permission in userSettingsV3.PermissionsList )
					{
						try
						{
							WorkflowSettings workflow = workflows.Find( x => x.Name == permission.Name );
							userSettingsNew.AllowedWorkflows.Add( workflow.Id );
						}
						catch { }
					}

					// The clash loop below works like the group loop: each suffix is built from
					// the original V3 name. Any other message aborts the run, and users saved
					// earlier in the folder remain.
					result = MyData.settingsManager.SaveUser( ref userSettingsNew, true, false );
					i = 1;

					while( result == string.Format( Resource.Object_AlreadyExisting, Resource.Name.ToLower() ) )
					{
						userSettingsNew.Username = userSettingsNew.Name = userSettingsV3.Name + string.Format( Strings.Parentheses.IN_PARETHESES, i );
						result = MyData.settingsManager.SaveUser( ref userSettingsNew, true, false );
						i++;
					}

					if( !String.IsNullOrEmpty( result ) )
					{
						V3ToV4.Warnings.Clear();
						throw new System.Exception( result );
					}

					handler( false, true, (int) ( index * 50 / fileInfos.Length ), Resource.Conversion_ParsedUser + Strings.Seperators.SPACE_COLON_SPACE + userSettingsV3.Name );

					index++;
				}
			}
		}

		/// <summary>
		/// Turns each template file into a V4 workflow with its capture, processing and export
		/// modules, its questions and their item lists, its output profiles and its connectors. For
		/// each template the order is: build the capture modules, build the questions and save
		/// their item lists, save the output profile, save the workflow under a free name, add
		/// processing modules and connectors, save a split profile if backup is on, then close the
		/// module chain and save the workflow again. Failure paths remove some or all of the
		/// objects this template already created before they rethrow.
		/// </summary>
		private static void ParseWorkflows( string path, V3ToV4Handler handler, bool hasPCClient, bool hasOpenAPI, bool hasSolvimex, bool hasRicoh, bool hasSamsung, bool hasSharp )
		{
			string workflowPath = path + Path.Length3.WORKFLOW;
			string itemListSettingsPath = path + Path.Length3.PICKLIST;
			string templatePath = path + Path.Length3.TEMPLATE;

			DirectoryInfo dirInfo = new DirectoryInfo( templatePath );
			FileInfo[] fileInfos = dirInfo.GetFiles();
			TemplateSettings templateSettings;
			WorkflowSettings newWorkflow;
			OutputProfileSettings newProfileSplit;
			OutputProfileSettings newOutputProfile;
			WorkflowModule newModule;
			String result, newIconName;
			// totalModules numbers the current template's modules and links them into a chain.
			// connectorCount only marks that a second, split output profile was saved. Both are
			// reset for each template, while index counts templates that got all the way through.
			int totalModules = 0, index = 0, connectorCount = 0, i;

			foreach( FileInfo fileInfo in fileInfos )
			{
				// Only files with a 42-character name and the settings extension are treated as
				// templates. Other files in the template folder are skipped, including the
				// connector writer files that are read later by name.
				if( fileInfo.Name.Length != 42 )
					continue;

				if( fileInfo.Extension != Path.Extension.SETTINGS )
					continue;

				using( StreamReader streamReader = fileInfo.OpenText() )
				{
					// Templates use the same newline split with blank entries removed, and the
					// running index is passed to the V3 parser along with the lines.
					templateSettings = new TemplateSettings( streamReader.ReadToEnd().Split( new String[] { System.Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries ), index );

					// Free-form templates are not converted at all. A warning is added and the
					// loop moves on without incrementing index, so no workflow, profile or item
					// list is created for them.
					if( templateSettings.FFTemplate )
					{
						Warnings.Add( Resource.Conversion_SkippingFreeForm + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );

						continue;
					}

					newWorkflow = new WorkflowSettings();
					newWorkflow.Status = templateSettings.Active;
					// Uses the same description layout as for groups: the V3 text, then the Old
					// marker and the V3 Guid on new lines.
					newWorkflow.Description = templateSettings.Description + ( ( String.IsNullOrEmpty( templateSettings.Description ) ) ? Resource.Old + Environment.NewLine : Environment.NewLine + Resource.Old + Environment.NewLine ) + templateSettings.Guid;

					// ProcessingTime is in milliseconds. A fixed time is split into whole hours,
					// minutes and seconds, and any leftover milliseconds are dropped. Example:
					// 5,400,500 ms gives 5400 s, which is 1 hour, 30 minutes and 0 seconds.
					// Otherwise the full value becomes Interval with no rounding.
					if( templateSettings.FixedTime )
					{
						int timeLeft = ( templateSettings.ProcessingTime / 1000 );

						int hours = ( timeLeft / ( 60 * 60 ) );
						timeLeft -= ( hours * 60 * 60 );

						int minutes = ( timeLeft / 60 );
						timeLeft -= ( minutes * 60 );

						newWorkflow.FixedInterval = new TimeSpan( hours, minutes, timeLeft );
					}
					else
					{
						newWorkflow.Interval = TimeSpan.FromMilliseconds( templateSettings.ProcessingTime );
					}

					newWorkflow.Name = templateSettings.Name;
					newWorkflow.RejectCount = templateSettings.Rejection;
					newWorkflow.SkipProcessing = templateSettings.SkipProcessing;

					// Start and end scripts, and the recognizers checked below, have no V4
					// counterpart here. Each one that is set only adds a warning naming the module
					// and template, and the workflow is still converted without it.
					if( !String.IsNullOrEmpty( templateSettings.EndScript ) )
					{
						Warnings.Add( string.Format( Resource.Conversion_SkippingModule, Resource.Module_EndScript ) + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );
					}

					if( !string.IsNullOrEmpty( templateSettings.StartScript ) )
					{
						Warnings.Add( string.Format( Resource.Conversion_SkippingModule, Resource.Module_StartScript ) + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );
					}

					if( templateSettings.ABC.Status )
					{
						Warnings.Add( string.Format( Resource.Conversion_SkippingModule, Resource.Module_ActiveBarcodeIdentification ) + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );
					}

					if( templateSettings.ICRStatus )
					{
						Warnings.Add( string.Format( Resource.Conversion_SkippingModule, Resource.Module_ICRRecognizer ) + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );
					}

					if( templateSettings.MICRStatus )
					{
						Warnings.Add( string.Format( Resource.Conversion_SkippingModule, Resource.Module_MICRRecognizer ) + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );
					}

					// Module chain rule: each module takes the current counter as its Id_UI, the
					// counter is increased, and its Target names the next number with the
					// double-quote mark appended. Example: the first module gets number 0 and
					// targets 1, and the second gets 1 and targets 2. The last module's Target is
					// cleared after all modules exist.
					totalModules = 0;
					connectorCount = 0;

					//WatchFolder
					if( !String.IsNullOrEmpty( templateSettings.WatchFolder.Folder ) )
					{
						// A watch-folder module is added only when the V3 folder is non-empty. Its
						// Active flag copies the V3 status, so a folder that is set up but
						// switched off becomes an inactive module rather than being dropped.
						// Settings is an XML fragment built by string concatenation, with the
						// values inserted unchanged.
						newModule = new WorkflowModule();
						newModule.Type = 0;
						newModule.Active = templateSettings.WatchFolder.Status;
						newModule.Id = "WatchFolder";
						newModule.Name = "Watch Folder";
						newModule.Icon = "UI_WatchFolder_48.png";
						newModule.Id_UI = Strings.Bot.ID + totalModules;
						totalModules++;
						newModule.Target = Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE;
						newModule.Settings = "<Settings>";
						newModule.Settings = newModule.Settings + "<Folder Value=\"" + ( ( String.IsNullOrEmpty( templateSettings.WatchFolder.Folder ) ) ? String.Empty : templateSettings.WatchFolder.Folder ) + "\"/>";
						newModule.Settings = newModule.Settings + "<Username Value=\"" + ( ( String.IsNullOrEmpty( templateSettings.WatchFolder.Username ) ) ? String.Empty : templateSettings.WatchFolder.Username ) + "\"/>";
						newModule.Settings = newModule.Settings + "<Password Value=\"" + ( ( String.IsNullOrEmpty( templateSettings.WatchFolder.Password ) ) ? String.Empty : templateSettings.WatchFolder.Password ) + "\"/>";
						newModule.Settings = newModule.Settings + "<Subfolders Value=\"" + ( ( templateSettings.WatchFolder.SubFolders ) ? Property.TRUE : Property.FALSE ) + "\"/>";
						newModule.Settings = newModule.Settings + "</Settings>";
						newWorkflow.WorkflowCurrentModules.Add( newModule );
					}

					//FTP
					if( !String.IsNullOrEmpty( templateSettings.FTP.Address ) )
					{
						// The FTP module depends on a non-empty address, which is written as the
						// Hostname value. Folder and Port are written as the V3 values, and the
						// boolean options use the Property TRUE and FALSE constants.
						newModule = new WorkflowModule();
						newModule.Type = 0;
						newModule.Active = templateSettings.FTP.Status;
						newModule.Id = "FTPExport";
						newModule.Name = "FTP Export";
						newModule.Icon = "UI_FTP_48.png";
						newModule.Id_UI = Strings.Bot.ID + totalModules;
						totalModules++;
						newModule.Target = Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE;
						newModule.Settings = "<Settings>";
						newModule.Settings = newModule.Settings + "<Folder Value=\"" + templateSettings.FTP.Folder + "\"/>";
						newModule.Settings = newModule.Settings + "<Username Value=\"" + ( ( String.IsNullOrEmpty( templateSettings.FTP.Username ) ) ? String.Empty : templateSettings.FTP.Username ) + "\"/>";
						newModule.Settings = newModule.Settings + "<Password Value=\"" + ( ( String.IsNullOrEmpty( templateSettings.FTP.Password ) ) ? String.Empty : templateSettings.FTP.Password ) + "\"/>";
						newModule.Settings = newModule.Settings + "<Subfolders Value=\"" + ( ( templateSettings.FTP.SubFolders ) ? Property.TRUE : Property.FALSE ) + "\"/>";
						newModule.Settings = newModule.Settings + "<Passive Value=\"" + ( ( templateSettings.FTP.Passive ) ? Property.TRUE : Property.FALSE ) + "\"/>";
						newModule.Settings = newModule.Settings + "<Port Value=\"" + templateSettings.FTP.Port + "\"/>";
						newModule.Settings = newModule.Settings + "<Hostname Value=\"" + templateSettings.FTP.Address + "\"/>";
						newModule.Settings = newModule.Settings + "</Settings>";
						newWorkflow.WorkflowCurrentModules.Add( newModule );
					}

					//Email
					if( !String.IsNullOrEmpty( templateSettings.Email.Address ) )
					{
						// The mail module always gets SSL, authentication, the Inbox mailbox, the
						// Unread filter and POP3. Only the credentials, port and host come from
						// V3. MarkAsRead is the inverse of the V3 empty-mailbox flag: EmtpyMB true
						// writes False.
						newModule = new WorkflowModule();
						newModule.Type = 0;
						newModule.Active = templateSettings.Email.Status;
						newModule.Id = "MailCollect";
						newModule.Name = "Email Import";
						newModule.Icon = "UI_Email_48.png";
						newModule.Id_UI = Strings.Bot.ID + totalModules;
						totalModules++;
						newModule.Target = Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE;
						newModule.Settings = "<Settings>";
						newModule.Settings = newModule.Settings + "<Ssl Value=\"True\"/>";
						newModule.Settings = newModule.Settings + "<Authentication Value=\"True\"/>";
						newModule.Settings = newModule.Settings + "<Username Value=\"" + ( ( String.IsNullOrEmpty( templateSettings.Email.Username ) ) ? String.Empty : templateSettings.Email.Username ) + "\"/>";
						newModule.Settings = newModule.Settings + "<Password Value=\"" + ( ( String.IsNullOrEmpty( templateSettings.Email.Password ) ) ? String.Empty : templateSettings.Email.Password ) + "\"/>";
						newModule.Settings = newModule.Settings + "<MarkAsRead Value=\"" + ( ( templateSettings.Email.EmtpyMB ) ? Property.FALSE : Property.TRUE ) + "\"/>";
						newModule.Settings = newModule.Settings + "<MailBox Value=\"Inbox\"/>";
						newModule.Settings = newModule.Settings + "<Filter Value=\"Unread\"/>";
						newModule.Settings = newModule.Settings + "<Port Value=\"" + templateSettings.Email.Port + "\"/>";
						newModule.Settings = newModule.Settings + "<Hostname Value=\"" + templateSettings.Email.Address + "\"/>";
						newModule.Settings = newModule.Settings + "<Type Value=\"POP3\"/>";
						newModule.Settings = newModule.Settings + "<Skip Value=\"False\"/>";
						newModule.Settings = newModule.Settings + "</Settings>";
						newWorkflow.WorkflowCurrentModules.Add( newModule );
					}

					// Exchange capture cannot be carried over, so a set profile only adds a
					// warning. The POP3 module above is still created if an address exists.
					if( !String.IsNullOrEmpty( templateSettings.Email.ExchangeProfile )  )
					{
						Warnings.Add( Resource.Conversion_SkippingExchangeCapture + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );
					}

					//DradeVio
					if( templateSettings.CaptureSettingsKM.Status )
					{
						// Each device capture block below is entered only when its V3 status is
						// on. It then either adds a warning because its license flag is false, or
						// builds the module. This first block depends on hasOpenAPI.
						if( !hasOpenAPI )
						{
							Warnings.Add( string.Format( Resource.Conversion_SkippingUnlicensedModule, Resource.Module_DradeVio ) + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );
						}
						else
						{
							newModule = new WorkflowModule();
							newModule.Type = 0;
							newModule.Active = templateSettings.CaptureSettingsKM.Status;
							newModule.Id = "openAPIQuery";
							newModule.Name = Resource.Module_DradeVio;
							newModule.Icon = "UI_Input_48.png";
							newModule.Id_UI = Strings.Bot.ID + totalModules;
							totalModules++;
							newModule.Target = Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE;
							newModule.Settings = "<Settings>";

							// Color maps to BW, Gray or Color. Any other value falls through to
							// the default and writes Color.
							switch( templateSettings.CaptureSettingsKM.ScanColor )
							{
								case CaptureSettings.DradeVio.ScanColors.BlackWhite:
									newModule.Settings = newModule.Settings + "<Color Value=\"BW\"/>";
									break;

								case CaptureSettings.DradeVio.ScanColors.Grayscale:
									newModule.Settings = newModule.Settings + "<Color Value=\"Gray\"/>";
									break;

								case CaptureSettings.DradeVio.ScanColors.Colors:
								default:
									newModule.Settings = newModule.Settings + "<Color Value=\"Color\"/>";
									break;
							}

							// Resolution is written as the enum's plain number, while PaperSize
							// and ScanSide below add one to the enum number. Example: a paper size
							// whose enum number is 0 is written as 1.
							newModule.Settings = newModule.Settings + "<E-MailResolutionMode Value=\"" + ( int ) templateSettings.CaptureSettingsKM.ScanResolution + "\"/>";
							newModule.Settings = newModule.Settings + "<ScanModeLocked Value=\"" + ( ( templateSettings.CaptureSettingsKM.ScanColorLock ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<E-MailResolutionModeLocked Value=\"" + ( ( templateSettings.CaptureSettingsKM.ScanResolutionLock ) ? Property.TRUE : Property.FALSE ) + "\"/>";

							// Each Available flag checks membership in the V3 list of allowed
							// values. A value missing from the list writes False.
							newModule.Settings = newModule.Settings + "<B/WAvailable Value=\"" + ( ( templateSettings.CaptureSettingsKM.ScanColorsAvailable.Contains( CaptureSettings.DradeVio.ScanColors.BlackWhite ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<GrayAvailable Value=\"" + ( ( templateSettings.CaptureSettingsKM.ScanColorsAvailable.Contains( CaptureSettings.DradeVio.ScanColors.Grayscale ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<FullColorAvailable Value=\"" + ( ( templateSettings.CaptureSettingsKM.ScanColorsAvailable.Contains( CaptureSettings.DradeVio.ScanColors.Colors ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";

							newModule.Settings = newModule.Settings + "<Resolution100_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsKM.ScanResolutionsAvailable.Contains( CaptureSettings.DradeVio.ScanResolutions.Resolution100 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution200_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsKM.ScanResolutionsAvailable.Contains( CaptureSettings.DradeVio.ScanResolutions.Resolution200 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution300_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsKM.ScanResolutionsAvailable.Contains( CaptureSettings.DradeVio.ScanResolutions.Resolution300 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution400_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsKM.ScanResolutionsAvailable.Contains( CaptureSettings.DradeVio.ScanResolutions.Resolution400 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution600_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsKM.ScanResolutionsAvailable.Contains( CaptureSettings.DradeVio.ScanResolutions.Resolution600 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";

							newModule.Settings = newModule.Settings + "<MinimumOfPages Value=\"" + templateSettings.CaptureSettingsKM.ScanPagesMin + "\"/>";
							newModule.Settings = newModule.Settings + "<MaximumOfPages Value=\"" + templateSettings.CaptureSettingsKM.ScanPagesMax + "\"/>";
							newModule.Settings = newModule.Settings + "<Interlock Value=\"" + ( ( templateSettings.CaptureSettingsKM.Interlock ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							// The remaining entries are fixed: the scan type is locked to text,
							// the photo modes are unavailable and the page count is unlocked.
							newModule.Settings = newModule.Settings + "<PageCountLocked Value=\"False\"/>";
							newModule.Settings = newModule.Settings + "<ScanType Value=\"Text\"/>";
							newModule.Settings = newModule.Settings + "<TypeLocked Value=\"True\"/>";
							newModule.Settings = newModule.Settings + "<PhotoEnhancementAvailable Value=\"False\"/>";
							newModule.Settings = newModule.Settings + "<TextAndPhotoAvailable Value=\"False\"/>";
							newModule.Settings = newModule.Settings + "<TextAvailable Value=\"True\"/>";
							newModule.Settings = newModule.Settings + "<PhotoAvailable Value=\"False\"/>";
							newModule.Settings = newModule.Settings + "<PaperSize Value=\"" + ( ( int ) templateSettings.CaptureSettingsKM.ScanSize + 1 ) + "\"/>";
							newModule.Settings = newModule.Settings + "<PaperSizeLocked Value=\"" + ( ( templateSettings.CaptureSettingsKM.ScanSizeLock ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<SeparateScan Value=\"" + ( ( templateSettings.CaptureSettingsKM.SeparateScan ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<ScanSide Value=\"" + ( ( int ) templateSettings.CaptureSettingsKM.ScanSide + 1 ) + "\"/>";
							newModule.Settings = newModule.Settings + "<ScanSidesLocked Value=\"" + ( ( templateSettings.CaptureSettingsKM.ScanSideLock ) ? Property.TRUE : Property.FALSE ) + "\"/>";

							newModule.Settings = newModule.Settings + "</Settings>";
							newWorkflow.WorkflowCurrentModules.Add( newModule );
						}
					}

					//Ricoh
					if( templateSettings.CaptureSettingsRicoh.Status )
					{
						// This device block can produce two modules: the device module when its
						// own license flag is set, and a native-app module when hasPCClient is
						// set. Each missing license adds its own warning, so one template can get
						// two warnings here.
						if( !hasRicoh )
						{
							Warnings.Add( string.Format( Resource.Conversion_SkippingUnlicensedModule, Resource.Module_Ricoh_krypton_avatar_connect ) + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );
						}
						else
						{
							newModule = new WorkflowModule();
							newModule.Type = 0;
							newModule.Active = templateSettings.CaptureSettingsRicoh.Status;
							newModule.Id = "Ricoh";
							newModule.Name = Resource.Module_Ricoh_krypton_avatar_connect;
							newModule.Icon = "UI_Ricoh_48.png";
							newModule.Id_UI = Strings.Bot.ID + totalModules;
							totalModules++;
							newModule.Target = Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE;
							newModule.Settings = "<Settings>";
							// ScanMode, resolution and PaperSize are the enum numbers plus one,
							// while ImageTypeMode and ScanSide are the plain numbers. Example: a
							// scan color with number 0 writes ScanMode 1, and a scan side with
							// number 0 writes ScanSide 0.
							newModule.Settings = newModule.Settings + "<ScanMode Value=\"" + ( ( int ) templateSettings.CaptureSettingsRicoh.ScanColor + 1 ) + "\"/>";
							newModule.Settings = newModule.Settings + "<E-MailResolutionMode Value=\"" + ( ( int ) templateSettings.CaptureSettingsRicoh.ScanResolution + 1 ) + "\"/>";
							newModule.Settings = newModule.Settings + "<ScanModeLocked Value=\"" + ( ( templateSettings.CaptureSettingsRicoh.ScanColorLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<E-MailResolutionModeLocked Value=\"" + ( ( templateSettings.CaptureSettingsRicoh.ScanResolutionLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<B/WAvailable Value=\"" + ( ( templateSettings.CaptureSettingsRicoh.AvailableScanColors.Contains( CaptureSettings.GeneralClient.ScanColors.BlackWhite ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<GrayAvailable Value=\"" + ( ( templateSettings.CaptureSettingsRicoh.AvailableScanColors.Contains( CaptureSettings.GeneralClient.ScanColors.Grayscale ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<FullColorAvailable Value=\"" + ( ( templateSettings.CaptureSettingsRicoh.AvailableScanColors.Contains( CaptureSettings.GeneralClient.ScanColors.FullColor ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution100_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsRicoh.AvailableScanResolutions.Contains( CaptureSettings.GeneralClient.ScanResolutions.Resolution100 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution200_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsRicoh.AvailableScanResolutions.Contains( CaptureSettings.GeneralClient.ScanResolutions.Resolution200 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution300_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsRicoh.AvailableScanResolutions.Contains( CaptureSettings.GeneralClient.ScanResolutions.Resolution300 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution400_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsRicoh.AvailableScanResolutions.Contains( CaptureSettings.GeneralClient.ScanResolutions.Resolution400 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution600_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsRicoh.AvailableScanResolutions.Contains( CaptureSettings.GeneralClient.ScanResolutions.Resolution600 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<MinimumOfPages Value=\"" + templateSettings.CaptureSettingsRicoh.ScanPagesMin + "\"/>";
							newModule.Settings = newModule.Settings + "<MaximumOfPages Value=\"" + templateSettings.CaptureSettingsRicoh.ScanPagesMax + "\"/>";
							newModule.Settings = newModule.Settings + "<ImageTypeMode Value=\"" + ( int ) templateSettings.CaptureSettingsRicoh.ScanType + "\"/>";
							newModule.Settings = newModule.Settings + "<ImageTypeModeLocked Value=\"" + ( ( templateSettings.CaptureSettingsRicoh.ScanTypeLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<TextandPhotoAvailable Value=\"" + ( ( templateSettings.CaptureSettingsRicoh.AvailableScanTypes.Contains( CaptureSettings.GeneralClient.ScanTypes.TextAndPhoto ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsRicoh.AvailableScanTypes.Contains( CaptureSettings.GeneralClient.ScanTypes.Text ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<PhotoAvailable Value=\"" + ( ( templateSettings.CaptureSettingsRicoh.AvailableScanTypes.Contains( CaptureSettings.GeneralClient.ScanTypes.Photo ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							// The automatic side modes and photo enhancement are always written as
							// unavailable.
							newModule.Settings = newModule.Settings + "<Auto_BothSidesAvailable Value=\"False\"/>";
							newModule.Settings = newModule.Settings + "<Auto_SingleSideAvailable Value=\"False\"/>";
							newModule.Settings = newModule.Settings + "<AutoAvailable Value=\"False\"/>";
							newModule.Settings = newModule.Settings + "<PhotoEnhancementAvailable Value=\"False\"/>";
							newModule.Settings = newModule.Settings + "<PaperSize Value=\"" + ( ( int ) templateSettings.CaptureSettingsRicoh.ScanSize + 1 ) + "\"/>";
							newModule.Settings = newModule.Settings + "<PaperSizeLocked Value=\"" + ( ( templateSettings.CaptureSettingsRicoh.ScanSizeLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<ScanSide Value=\"" + ( int ) templateSettings.CaptureSettingsRicoh.ScanSide + "\"/>";
							newModule.Settings = newModule.Settings + "<ScanSidesLocked Value=\"" + ( ( templateSettings.CaptureSettingsRicoh.ScanSideLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<OneSideAvailable Value=\"" + ( ( templateSettings.CaptureSettingsRicoh.AvailableScanSides.Contains( CaptureSettings.GeneralClient.ScanSides.OneSide ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<DuplexAvailable Value=\"" + ( ( templateSettings.CaptureSettingsRicoh.AvailableScanSides.Contains( CaptureSettings.GeneralClient.ScanSides.Duplex ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "</Settings>";
							newWorkflow.WorkflowCurrentModules.Add( newModule );
						}

						// The native-app module takes only the page limits of this device's
						// settings and shares its Active flag. When both modules are created, it
						// is numbered into the chain after the device module.
						if( !hasPCClient )
						{
							Warnings.Add( string.Format( Resource.Conversion_SkippingUnlicensedModule, Resource.Module_NativeApp ) + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );
						}
						else
						{
							newModule = new WorkflowModule();
							newModule.Type = 0;
							newModule.Active = templateSettings.CaptureSettingsRicoh.Status;
							newModule.Id = "NativeApp";
							newModule.Name = Resource.Module_NativeApp;
							newModule.Icon = "UI_Application_48.png";
							newModule.Id_UI = Strings.Bot.ID + totalModules;
							totalModules++;
							newModule.Target = Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE;
							newModule.Settings = "<Settings>";
							newModule.Settings = newModule.Settings + "<MinimumOfPages Value=\"" + templateSettings.CaptureSettingsRicoh.ScanPagesMin + "\"/>";
							newModule.Settings = newModule.Settings + "<MaximumOfPages Value=\"" + templateSettings.CaptureSettingsRicoh.ScanPagesMax + "\"/>";
							newModule.Settings = newModule.Settings + "</Settings>";
							newWorkflow.WorkflowCurrentModules.Add( newModule );
						}
					}

					//Samsung
					if( templateSettings.CaptureSettingsSamsung.Status )
					{
						// Same layout as the previous device block, with its own enum types and
						// license flag. ScanMode, resolution and PaperSize are shifted by one,
						// while ImageTypeMode and ScanSide are written unshifted.
						if( !hasSamsung )
						{
							Warnings.Add( string.Format( Resource.Conversion_SkippingUnlicensedModule, Resource.Module_Samsung ) + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );
						}
						else
						{
							newModule = new WorkflowModule();
							newModule.Type = 0;
							newModule.Active = templateSettings.CaptureSettingsSamsung.Status;
							newModule.Id = "Samsung";
							newModule.Name = Resource.Module_Samsung;
							newModule.Icon = "UI_Samsung_48.png";
							newModule.Id_UI = Strings.Bot.ID + totalModules;
							totalModules++;
							newModule.Target = Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE;
							newModule.Settings = "<Settings>";
							newModule.Settings = newModule.Settings + "<ScanMode Value=\"" + ( ( int ) templateSettings.CaptureSettingsSamsung.ScanColor + 1 ) + "\"/>";
							newModule.Settings = newModule.Settings + "<E-MailResolutionMode Value=\"" + ( ( int ) templateSettings.CaptureSettingsSamsung.ScanResolution + 1 ) + "\"/>";
							newModule.Settings = newModule.Settings + "<ScanModeLocked Value=\"" + ( ( templateSettings.CaptureSettingsSamsung.ScanColorLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<E-MailResolutionModeLocked Value=\"" + ( ( templateSettings.CaptureSettingsSamsung.ScanResolutionLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<B/WAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSamsung.AvailableScanColors.Contains( CaptureSettings.Samsung.ScanColors.BlackWhite ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<GrayAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSamsung.AvailableScanColors.Contains( CaptureSettings.Samsung.ScanColors.Grayscale ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<FullColorAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSamsung.AvailableScanColors.Contains( CaptureSettings.Samsung.ScanColors.FullColor ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution100_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSamsung.AvailableScanResolutions.Contains( CaptureSettings.Samsung.ScanResolutions.Resolution100 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution200_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSamsung.AvailableScanResolutions.Contains( CaptureSettings.Samsung.ScanResolutions.Resolution200 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution300_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSamsung.AvailableScanResolutions.Contains( CaptureSettings.Samsung.ScanResolutions.Resolution300 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution400_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSamsung.AvailableScanResolutions.Contains( CaptureSettings.Samsung.ScanResolutions.Resolution400 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution600_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSamsung.AvailableScanResolutions.Contains( CaptureSettings.Samsung.ScanResolutions.Resolution600 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<MinimumOfPages Value=\"" + templateSettings.CaptureSettingsSamsung.ScanPagesMin + "\"/>";
							newModule.Settings = newModule.Settings + "<MaximumOfPages Value=\"" + templateSettings.CaptureSettingsSamsung.ScanPagesMax + "\"/>";
							newModule.Settings = newModule.Settings + "<ImageTypeMode Value=\"" + ( int ) templateSettings.CaptureSettingsSamsung.ScanType + "\"/>";
							newModule.Settings = newModule.Settings + "<ImageTypeModeLocked Value=\"" + ( ( templateSettings.CaptureSettingsSamsung.ScanTypeLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<TextandPhotoAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSamsung.AvailableScanTypes.Contains( CaptureSettings.Samsung.ScanTypes.TextAndPhoto ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSamsung.AvailableScanTypes.Contains( CaptureSettings.Samsung.ScanTypes.Text ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<PhotoAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSamsung.AvailableScanTypes.Contains( CaptureSettings.Samsung.ScanTypes.Photo ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Auto_BothSidesAvailable Value=\"False\"/>";
							newModule.Settings = newModule.Settings + "<Auto_SingleSideAvailable Value=\"False\"/>";
							newModule.Settings = newModule.Settings + "<AutoAvailable Value=\"False\"/>";
							newModule.Settings = newModule.Settings + "<PhotoEnhancementAvailable Value=\"False\"/>";
							newModule.Settings = newModule.Settings + "<PaperSize Value=\"" + ( ( int ) templateSettings.CaptureSettingsSamsung.ScanSize + 1 ) + "\"/>";
							newModule.Settings = newModule.Settings + "<PaperSizeLocked Value=\"" + ( ( templateSettings.CaptureSettingsSamsung.ScanSizeLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<ScanSide Value=\"" + ( int ) templateSettings.CaptureSettingsSamsung.ScanSide + "\"/>";
							newModule.Settings = newModule.Settings + "<ScanSidesLocked Value=\"" + ( ( templateSettings.CaptureSettingsSamsung.ScanSideLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<OneSideAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSamsung.AvailableScanSides.Contains( CaptureSettings.Samsung.ScanSides.OneSide ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<DuplexAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSamsung.AvailableScanSides.Contains( CaptureSettings.Samsung.ScanSides.Duplex ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "</Settings>";
							newWorkflow.WorkflowCurrentModules.Add( newModule );
						}
					}
					//Sharp
					if( templateSettings.CaptureSettingsSharp.Status )
					{
						// Unlike the previous two device blocks, this one also shifts
						// ImageTypeMode and ScanSide by one. Paper size is written as a single
						// element named after the size rather than as a number.
						if( !hasSharp )
						{
							Warnings.Add( string.Format( Resource.Conversion_SkippingUnlicensedModule, Resource.Module_Sharp ) + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );
						}
						else
						{
							newModule = new WorkflowModule();
							newModule.Type = 0;
							newModule.Active = templateSettings.CaptureSettingsSharp.Status;
							newModule.Id = "Sharp";
							newModule.Name = Resource.Module_Sharp;
							newModule.Icon = "UI_Sharp_48.png";
							newModule.Id_UI = Strings.Bot.ID + totalModules;
							totalModules++;
							newModule.Target = Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE;
							newModule.Settings = "<Settings>";
							newModule.Settings = newModule.Settings + "<ScanMode Value=\"" + ( ( int ) templateSettings.CaptureSettingsSharp.ScanColor + 1 ) + "\"/>";
							newModule.Settings = newModule.Settings + "<E-MailResolutionMode Value=\"" + ( ( int ) templateSettings.CaptureSettingsSharp.ScanResolution + 1 ) + "\"/>";
							newModule.Settings = newModule.Settings + "<ScanModeLocked Value=\"" + ( ( templateSettings.CaptureSettingsSharp.ScanColorLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<E-MailResolutionModeLocked Value=\"" + ( ( templateSettings.CaptureSettingsSharp.ScanResolutionLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<B/WAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSharp.AvailableScanColors.Contains( CaptureSettings.Sharp.ScanColors.BlackWhite ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<GrayAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSharp.AvailableScanColors.Contains( CaptureSettings.Sharp.ScanColors.Grayscale ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<FullColorAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSharp.AvailableScanColors.Contains( CaptureSettings.Sharp.ScanColors.FullColor ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution100_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSharp.AvailableScanResolutions.Contains( CaptureSettings.Sharp.ScanResolutions.Resolution100 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution200_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSharp.AvailableScanResolutions.Contains( CaptureSettings.Sharp.ScanResolutions.Resolution200 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution300_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSharp.AvailableScanResolutions.Contains( CaptureSettings.Sharp.ScanResolutions.Resolution300 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution400_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSharp.AvailableScanResolutions.Contains( CaptureSettings.Sharp.ScanResolutions.Resolution400 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution600_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSharp.AvailableScanResolutions.Contains( CaptureSettings.Sharp.ScanResolutions.Resolution600 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<MinimumOfPages Value=\"" + templateSettings.CaptureSettingsSharp.ScanPagesMin + "\"/>";
							newModule.Settings = newModule.Settings + "<MaximumOfPages Value=\"" + templateSettings.CaptureSettingsSharp.ScanPagesMax + "\"/>";
							newModule.Settings = newModule.Settings + "<ImageTypeMode Value=\"" + ( ( int ) templateSettings.CaptureSettingsSharp.ScanType + 1 ) + "\"/>";
							newModule.Settings = newModule.Settings + "<ImageTypeModeLocked Value=\"" + ( ( templateSettings.CaptureSettingsSharp.ScanTypeLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<PrintedAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSharp.AvailableScanTypes.Contains( CaptureSettings.Sharp.ScanTypes.Printed ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<AutoAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSharp.AvailableScanTypes.Contains( CaptureSettings.Sharp.ScanTypes.Auto ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSharp.AvailableScanTypes.Contains( CaptureSettings.Sharp.ScanTypes.Text ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<PhotoAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSharp.AvailableScanTypes.Contains( CaptureSettings.Sharp.ScanTypes.Photo ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							// The special image modes listed here are always written as
							// unavailable.
							newModule.Settings = newModule.Settings + "<Maps2Available Value=\"False\"/>";
							newModule.Settings = newModule.Settings + "<Maps1Available Value=\"False\"/>";
							newModule.Settings = newModule.Settings + "<EscapeAvailable Value=\"False\"/>";
							newModule.Settings = newModule.Settings + "<HighQualityAvailable Value=\"False\"/>";
							newModule.Settings = newModule.Settings + "<AntiqueAvailable Value=\"False\"/>";
							newModule.Settings = newModule.Settings + "<PhotoEnhancementAvailable Value=\"False\"/>";
							newModule.Settings = newModule.Settings + "<DarkPictureAvailable Value=\"False\"/>";
							// For the twelve listed sizes, exactly one element named after the
							// size is written with the value True. A size outside these cases
							// writes no size element at all.
							switch( templateSettings.CaptureSettingsSharp.ScanSize )
							{
								case CaptureSettings.Sharp.ScanSizes.Auto:
									newModule.Settings = newModule.Settings + "<AutoSelect Value=\"True\"/>";
									break;

								case CaptureSettings.Sharp.ScanSizes.A3SEF:
									newModule.Settings = newModule.Settings + "<A3SEF Value=\"True\"/>";
									break;

								case CaptureSettings.Sharp.ScanSizes.A4LEF:
									newModule.Settings = newModule.Settings + "<A4LEF Value=\"True\"/>";
									break;

								case CaptureSettings.Sharp.ScanSizes.A4SEF:
									newModule.Settings = newModule.Settings + "<A4SEF Value=\"True\"/>";
									break;

								case CaptureSettings.Sharp.ScanSizes.A5LEF:
									newModule.Settings = newModule.Settings + "<A5LEF Value=\"True\"/>";
									break;

								case CaptureSettings.Sharp.ScanSizes.A5SEF:
									newModule.Settings = newModule.Settings + "<A5SEF Value=\"True\"/>";
									break;

								case CaptureSettings.Sharp.ScanSizes.B4:
									newModule.Settings = newModule.Settings + "<B4 Value=\"True\"/>";
									break;

								case CaptureSettings.Sharp.ScanSizes.B5:
									newModule.Settings = newModule.Settings + "<B5 Value=\"True\"/>";
									break;

								case CaptureSettings.Sharp.ScanSizes.B5LEF:
									newModule.Settings = newModule.Settings + "<B5LEF Value=\"True\"/>";
									break;

								case CaptureSettings.Sharp.ScanSizes.INVOICE:
									newModule.Settings = newModule.Settings + "<INVOICE Value=\"True\"/>";
									break;

								case CaptureSettings.Sharp.ScanSizes.LEGAL:
									newModule.Settings = newModule.Settings + "<LEGAL Value=\"True\"/>";
									break;

								case CaptureSettings.Sharp.ScanSizes.LETTER:
									newModule.Settings = newModule.Settings + "<LETTER Value=\"True\"/>";
									break;
							}
							newModule.Settings = newModule.Settings + "<PaperSizeLocked Value=\"" + ( ( templateSettings.CaptureSettingsSharp.ScanSizeLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<ScanSide Value=\"" + ( ( int ) templateSettings.CaptureSettingsSharp.ScanSide + 1 ) + "\"/>";
							newModule.Settings = newModule.Settings + "<ScanSidesLocked Value=\"" + ( ( templateSettings.CaptureSettingsSharp.ScanSideLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<AutoAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSharp.AvailableScanSides.Contains( CaptureSettings.Sharp.ScanSides.Auto ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<OriginalAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSharp.AvailableScanSides.Contains( CaptureSettings.Sharp.ScanSides.Platen ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Document_FeederAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSharp.AvailableScanSides.Contains( CaptureSettings.Sharp.ScanSides.ADF ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<DuplexAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSharp.AvailableScanSides.Contains( CaptureSettings.Sharp.ScanSides.ADFDuplex ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "</Settings>";
							newWorkflow.WorkflowCurrentModules.Add( newModule );
						}
					}

					//Solvimex
					if( templateSettings.CaptureSettingsSolvimex.Status )
					{
						// This last device block mixes styles: ScanMode is the enum number plus
						// one, resolution becomes a named element, ImageTypeMode comes from an
						// explicit table, and ScanSide is the plain number.
						if( !hasSolvimex )
						{
							Warnings.Add( string.Format( Resource.Conversion_SkippingUnlicensedModule, Resource.Module_Solvimex ) + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );
						}
						else
						{
							newModule = new WorkflowModule();
							newModule.Type = 0;
							newModule.Active = templateSettings.CaptureSettingsSolvimex.Status;
							newModule.Id = "Solvimex";
							newModule.Name = Resource.Module_Solvimex;
							newModule.Icon = "UI_Solvimex_48.png";
							newModule.Id_UI = Strings.Bot.ID + totalModules;
							totalModules++;
							newModule.Target = Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE;
							newModule.Settings = "<Settings>";
							newModule.Settings = newModule.Settings + "<ScanMode Value=\"" + ( ( int ) templateSettings.CaptureSettingsSolvimex.ScanColor + 1 ) + "\"/>";

							// Both 100 and 150 dpi map to the Resolution100 element, since no 150
							// element is written. Any value outside these cases writes no
							// resolution element.
							switch( templateSettings.CaptureSettingsSolvimex.ScanResolution )
							{
								case CaptureSettings.Solvimex.ScanResolutions.Resolution100:
								case CaptureSettings.Solvimex.ScanResolutions.Resolution150:
									newModule.Settings = newModule.Settings + "<Resolution100 Value=\"True\"/>";
									break;

								case CaptureSettings.Solvimex.ScanResolutions.Resolution200:
									newModule.Settings = newModule.Settings + "<Resolution200 Value=\"True\"/>";
									break;

								case CaptureSettings.Solvimex.ScanResolutions.Resolution300:
									newModule.Settings = newModule.Settings + "<Resolution300 Value=\"True\"/>";
									break;

								case CaptureSettings.Solvimex.ScanResolutions.Resolution400:
									newModule.Settings = newModule.Settings + "<Resolution400 Value=\"True\"/>";
									break;

								case CaptureSettings.Solvimex.ScanResolutions.Resolution600:
									newModule.Settings = newModule.Settings + "<Resolution600 Value=\"True\"/>";
									break;
							}

							newModule.Settings = newModule.Settings + "<ScanModeLocked Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.ScanColorLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<E-MailResolutionModeLocked Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.ScanResolutionLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<B/WAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.AvailableScanColors.Contains( CaptureSettings.Solvimex.ScanColors.BlackWhite ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Grayscale4Available Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.AvailableScanColors.Contains( CaptureSettings.Solvimex.ScanColors.Grayscale4 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Grayscale8Available Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.AvailableScanColors.Contains( CaptureSettings.Solvimex.ScanColors.Grayscale8 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<FullColorAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.AvailableScanColors.Contains( CaptureSettings.Solvimex.ScanColors.FullColor ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution100_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.AvailableScanResolutions.Contains( CaptureSettings.Solvimex.ScanResolutions.Resolution100 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution200_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.AvailableScanResolutions.Contains( CaptureSettings.Solvimex.ScanResolutions.Resolution200 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution300_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.AvailableScanResolutions.Contains( CaptureSettings.Solvimex.ScanResolutions.Resolution300 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution400_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.AvailableScanResolutions.Contains( CaptureSettings.Solvimex.ScanResolutions.Resolution400 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Resolution600_TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.AvailableScanResolutions.Contains( CaptureSettings.Solvimex.ScanResolutions.Resolution600 ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";

							newModule.Settings = newModule.Settings + "<MinimumOfPages Value=\"" + templateSettings.CaptureSettingsSolvimex.ScanPagesMin + "\"/>";
							newModule.Settings = newModule.Settings + "<MaximumOfPages Value=\"" + templateSettings.CaptureSettingsSolvimex.ScanPagesMax + "\"/>";

							// Explicit mapping: Auto is 1, Text is 2, Printed is 3 and Photo is 4.
							// An unlisted type writes no ImageTypeMode element. The Auto type also
							// drives TextandPhotoAvailable below.
							switch( templateSettings.CaptureSettingsSolvimex.ScanType )
							{
								case CaptureSettings.Solvimex.ScanTypes.Auto:
									newModule.Settings = newModule.Settings + "<ImageTypeMode Value=\"1\"/>";
									break;

								case CaptureSettings.Solvimex.ScanTypes.Photo:
									newModule.Settings = newModule.Settings + "<ImageTypeMode Value=\"4\"/>";
									break;

								case CaptureSettings.Solvimex.ScanTypes.Printed:
									newModule.Settings = newModule.Settings + "<ImageTypeMode Value=\"3\"/>";
									break;

								case CaptureSettings.Solvimex.ScanTypes.Text:
									newModule.Settings = newModule.Settings + "<ImageTypeMode Value=\"2\"/>";
									break;
							}

							newModule.Settings = newModule.Settings + "<ImageTypeModeLocked Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.ScanTypeLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<TextandPhotoAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.AvailableScanTypes.Contains( CaptureSettings.Solvimex.ScanTypes.Auto ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<TextAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.AvailableScanTypes.Contains( CaptureSettings.Solvimex.ScanTypes.Text ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<PrintedAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.AvailableScanTypes.Contains( CaptureSettings.Solvimex.ScanTypes.Printed ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<PhotoAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.AvailableScanTypes.Contains( CaptureSettings.Solvimex.ScanTypes.Photo ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<ScanSide Value=\"" + ( int ) templateSettings.CaptureSettingsSolvimex.ScanSide + "\"/>";
							newModule.Settings = newModule.Settings + "<ScanSidesLocked Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.ScanSideLocked ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<AutoAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.AvailableScanSides.Contains( CaptureSettings.Solvimex.ScanSides.Auto ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<OriginalAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.AvailableScanSides.Contains( CaptureSettings.Solvimex.ScanSides.Platen ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<Document_FeederAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.AvailableScanSides.Contains( CaptureSettings.Solvimex.ScanSides.ADF ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "<DuplexAvailable Value=\"" + ( ( templateSettings.CaptureSettingsSolvimex.AvailableScanSides.Contains( CaptureSettings.Solvimex.ScanSides.ADFDuplex ) ) ? Property.TRUE : Property.FALSE ) + "\"/>";
							newModule.Settings = newModule.Settings + "</Settings>";
							newWorkflow.WorkflowCurrentModules.Add( newModule );
						}
					}

					// Item lists saved for this template are recorded here, so that a later
					// failure for the same template can remove them again. The list is created
					// fresh for each template.
					List<ItemListSettings> usedItemLists = new List<ItemListSettings>();

					foreach( QuestionSettingsV3 questionOld in templateSettings.QuestionList )
					{
						QuestionSettings question = new QuestionSettings();
						// SetOriginals runs on the empty question, before any value is copied in
						// from V3.
						question.SetOriginals();
						question.Id = -1;

						question.Active = questionOld.Active;
						question.QuestionButton = questionOld.ButtonName;
						// V3 placeholders in square brackets become percent-delimited ones, so
						// [Date] becomes %Date%. Each bracket is replaced on its own, so a lone [
						// also becomes %. Null and empty defaults pass through unchanged. The same
						// conversion is used for profile metadata and backup settings below.
						question.Default = !String.IsNullOrEmpty( questionOld.Default ) ? questionOld.Default.Replace( "[", "%" ).Replace( "]", "%" ) : questionOld.Default;
						question.Variable = questionOld.Metadata;
						question.Question = questionOld.Name;
						question.RegularExpression = questionOld.RegularExpression;
						question.Required = questionOld.Required;
						question.Example = questionOld.Sample;
						question.SizeMax = questionOld.SizeMax;
						question.SizeMin = questionOld.SizeMin;

						// Two names change: TypedAndSelected becomes TypedOrSelected, and
						// TypedAndSelectedWithFilter becomes SelectedWithFilter. A type outside
						// the ten cases leaves Type at its initial value.
						switch( questionOld.Type )
						{
							case QuestionType.Typed:
								question.Type = Norrator.Network.Service.Data.CommandData.QuestionType.Typed;
								break;

							case QuestionType.TypedAndSelected:
								question.Type = Norrator.Network.Service.Data.CommandData.QuestionType.TypedOrSelected;
								break;

							case QuestionType.TypedAndSelectedWithFilter:
								question.Type = Norrator.Network.Service.Data.CommandData.QuestionType.SelectedWithFilter;
								break;

							case QuestionType.Toggle:
								question.Type = Norrator.Network.Service.Data.CommandData.QuestionType.Toggle;
								break;

							case QuestionType.Selected:
								question.Type = Norrator.Network.Service.Data.CommandData.QuestionType.Selected;
								break;

							case QuestionType.SearchWhileTyping:
								question.Type = Norrator.Network.Service.Data.CommandData.QuestionType.SearchWhileTyping;
								break;

							case QuestionType.Password:
								question.Type = Norrator.Network.Service.Data.CommandData.QuestionType.Password;
								break;

							case QuestionType.Numeric:
								question.Type = Norrator.Network.Service.Data.CommandData.QuestionType.Numeric;
								break;

							case QuestionType.Label:
								question.Type = Norrator.Network.Service.Data.CommandData.QuestionType.Label;
								break;

							case QuestionType.DateTime:
								question.Type = Norrator.Network.Service.Data.CommandData.QuestionType.DateTime;
								break;
						}

						// Every question with a picklist gets its own newly saved item list, read
						// from the picklist settings file named by the Guid. Two questions that
						// share one Guid therefore produce two item lists. A missing file throws
						// from OpenText, which is not caught here and ends the run through the
						// handler's failure call.
						if( !String.IsNullOrEmpty( questionOld.PicklistGuid ) )
						{
							ItemListSettings newItemListSettings = new ItemListSettings();

							using( StreamReader picklistReader = System.IO.File.OpenText( itemListSettingsPath + questionOld.PicklistGuid + Path.Extension.SETTINGS ) )
							{
								PicklistSettings picklistSettings = new PicklistSettings( picklistReader.ReadToEnd().Split( new String[] { System.Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries ) );

								newItemListSettings.Name = picklistSettings.PicklistName;

								switch( picklistSettings.Type )
								{
									// Static lists read a companion .txt file as UTF-16 and
									// rewrite two bracket markers: [] becomes the single vertical
									// bar constant, and [ newline ] becomes the greater-than
									// constant. The [] replacement runs first and cannot touch the
									// newline marker.
									case 0:
										newItemListSettings.Type = ItemListSettings.ListType.Static;
										var tmp = System.IO.File.ReadAllText( itemListSettingsPath + questionOld.PicklistGuid + ".txt", System.Text.Encoding.Unicode );
										newItemListSettings.StaticItems = tmp.Replace( "[]", Strings.Marks.SINGLE_VERTICAL_BAR ).Replace( "[\n]", Strings.Bot.GREATER_THAN );
										break;

									case 1:
										newItemListSettings.Type = ItemListSettings.ListType.SQL;
										newItemListSettings.SqlConnectionDSN = picklistSettings.ConnectionString;
										newItemListSettings.SqlDisplayed = picklistSettings.ColumnOut;
										newItemListSettings.SqlReturned = picklistSettings.ColumnIn;
										newItemListSettings.SqlTable = picklistSettings.Query;
										break;

									// Script lists copy the V3 script into the temporary script
									// folder under ProgramData, overwriting any file with the same
									// name, and point the item list at the copy. Two picklists
									// whose scripts share a file name end up pointing at one
									// copied file.
									case 2:
										newItemListSettings.Type = ItemListSettings.ListType.Script;

										if( !Directory.Exists( Path.ProgramDataRoot + Path.Folder.NORRATOR ) )
											Directory.CreateDirectory( Path.ProgramDataRoot + Path.Folder.NORRATOR );

										System.IO.File.Copy( picklistSettings.Script, Path.ProgramDataRoot + Path.Folder.VBSCRIPT_TEMPORARY + System.IO.Path.GetFileName( picklistSettings.Script ), true );

										newItemListSettings.VbScriptPath = Path.ProgramDataRoot + Path.Folder.VBSCRIPT_TEMPORARY + System.IO.Path.GetFileName( picklistSettings.Script );
										break;

									// For XML lists, the second XML expression becomes the
									// displayed value and the first one the returned value.
									case 3:
										newItemListSettings.Type = ItemListSettings.ListType.XML;
										newItemListSettings.XmlDisplayed = picklistSettings.XMLExpression2;
										newItemListSettings.XmlReturned = picklistSettings.XMLExpression;
										newItemListSettings.XmlFile = picklistSettings.XMLPath;
										break;

									// Connector-based lists use only the first connector whose
									// Guid is supported. Unsupported ones add a warning and
									// continue, while a supported one reads its reader file and
									// breaks out of the loop. If none is supported, ConnectorGuid
									// and the settings string stay unset.
									case 4:
										newItemListSettings.Type = ItemListSettings.ListType.FrontConnector;

										foreach( Connector connector in picklistSettings.ConnectorsList )
										{
											// loginName starts as the item-list constant and
											// becomes the double-quote mark for the LDAP and SFTP
											// cases. It is then written into the front-channel
											// text built below.
											String loginName = Strings.FrontChannel.ITEM_LIST_NAME;

											switch( connector.GUID )
											{
												case ConnectorSettings.Constants.BACKUP:
													newItemListSettings.ConnectorGuid = Guid.Parse( ItemListSettings.ConnectorGuids.BACKUP );
													break;

												case Connector.Constants.EMAIL_WORKAROUND:
													newItemListSettings.ConnectorGuid = Guid.Parse( ItemListSettings.ConnectorGuids.EMAIL_WORKAROUND );
													break;

												case Connector.Constants.LDAP:
													newItemListSettings.ConnectorGuid = Guid.Parse( ItemListSettings.ConnectorGuids.LDAP );
													loginName = Strings.Marks.DOUBLE_QUOTE;
													break;

												case Connector.Constants.SFTP:
													newItemListSettings.ConnectorGuid = Guid.Parse( ItemListSettings.ConnectorGuids.SFTP );
													loginName = Strings.Marks.DOUBLE_QUOTE;
													break;

												default:
													Warnings.Add( string.Format( Resource.Conversion_SkippingPicklistConnector, connector.Description ) + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );
													continue;
											}

											// The reader file name joins the picklist id, the
											// connector Guid, a dash, the connector Id and the
											// reader extension. The file is read as UTF-16, and a
											// missing file throws and ends the run.
											String settingsPath = itemListSettingsPath + picklistSettings.PicklistID + connector.GUID + Strings.Seperators.DASH + connector.Id + Path.Extension.READER;

											newItemListSettings.ConnectorSettingString = System.IO.File.ReadAllText( settingsPath, System.Text.Encoding.Unicode );

											// For the backup connector, only the text before the
											// first front-channel end marker is kept, with
											// brackets turned into percent signs, as the Server
											// value. Anonymous login is always off. Other
											// supported connectors get a fixed front-channel text
											// built from loginName, which replaces the file
											// content just read.
											if( connector.GUID == ConnectorSettings.Constants.BACKUP )
											{
												String[] backupSettings = newItemListSettings.ConnectorSettingString.Split( new String[] { "\n[FRONT CHANNEL END]" }, StringSplitOptions.None );

												newItemListSettings.ConnectorSettingString = "[FRONT CHANNEL]\n<Guid=" + loginName + ">";
												newItemListSettings.ConnectorSettingString = newItemListSettings.ConnectorSettingString + "<Server=" + ( ( !String.IsNullOrEmpty( backupSettings[ 0 ] ) ) ? backupSettings[ 0 ].Replace( "[", "%" ).Replace( "]", "%" ) : backupSettings[ 0 ] ) + ">";
												newItemListSettings.ConnectorSettingString = newItemListSettings.ConnectorSettingString + "<AnonymousLogin=" + QuestionSettings.Constants.ValueData.False + ">";
												newItemListSettings.ConnectorSettingString = newItemListSettings.ConnectorSettingString + Strings.FrontChannel.CLOSE + loginName + "\n[FRONT CHANNEL END]";
												break;
											}

											newItemListSettings.ConnectorSettingString = "[FRONT CHANNEL]\n<Guid=" + loginName + Strings.FrontChannel.SEPARATOR + loginName + "\n[FRONT CHANNEL END]";
											break;
										}
										break;
								}

								// If saving fails, the item lists already saved for earlier
								// questions of this template are removed; lists from earlier
								// templates stay. Warnings are then cleared and the run aborts.
								result = MyData.settingsManager.SaveItemList( ref newItemListSettings );

								if( !String.IsNullOrEmpty( result ) )
								{
									if( usedItemLists.Count > 0 )
									{
										foreach( ItemListSettings itemList in usedItemLists )
										{
											MyData.settingsManager.RemoveItemList( itemList );
										}
									}
									V3ToV4.Warnings.Clear();
									throw new System.Exception( result );
								}

								usedItemLists.Add( newItemListSettings );
							}

							// The question refers to the list both by ItemListId and through
							// ItemListIds, a one-element list of strings. Both read the Id after
							// SaveItemList, which receives the list by ref.
							question.ItemListId = newItemListSettings.Id;
							question.ItemListIds = new List<string>();
							question.ItemListIds.Add( newItemListSettings.Id.ToString() );
						}

						newWorkflow.Questions.Add( question );

						// Reports one progress message per question. The percentage is the
						// template index times 50, divided by the question count.
						handler( false, true, (int) ( index * 50 / templateSettings.QuestionList.Count ), Resource.Conversion_ParsedQuestion + Strings.Seperators.SPACE_COLON_SPACE + questionOld.Name );
					}

					// Two profiles are prepared: the main one, used by every converted connector,
					// and a split one that is saved only when the V3 backup is on.
					newProfileSplit = new OutputProfileSettings();
					newOutputProfile = new OutputProfileSettings();

					// OCR is enabled when any of the three V3 OCR engines is on. Auto-rotation
					// below follows the same any-of rule over the three engines' auto-orient
					// flags.
					newOutputProfile.OcrEnabled = templateSettings.OCR.Status || templateSettings.OCRDigiconsole.Status || templateSettings.OCRAdvantage.Status;
					// The document and PDF metadata fields get the same bracket-to-percent
					// placeholder conversion. The PDF passwords and permission flags that follow
					// are copied as they are.
					newOutputProfile.DocumentAuthor = !String.IsNullOrEmpty( templateSettings.OutputFormat.Author ) ? templateSettings.OutputFormat.Author.Replace( "[", "%" ).Replace( "]", "%" ) : templateSettings.OutputFormat.Author;
					newOutputProfile.DocumentKeywords = !String.IsNullOrEmpty( templateSettings.OutputFormat.Keywords ) ? templateSettings.OutputFormat.Keywords.Replace( "[", "%" ).Replace( "]", "%" ) : templateSettings.OutputFormat.Keywords;
					newOutputProfile.DocumentSubject = !String.IsNullOrEmpty( templateSettings.OutputFormat.Subject ) ? templateSettings.OutputFormat.Subject.Replace( "[", "%" ).Replace( "]", "%" ) : templateSettings.OutputFormat.Subject;
					newOutputProfile.DocumentTitle = !String.IsNullOrEmpty( templateSettings.OutputFormat.Title ) ? templateSettings.OutputFormat.Title.Replace( "[", "%" ).Replace( "]", "%" ) : templateSettings.OutputFormat.Title;
					newOutputProfile.PdfAuthor = !String.IsNullOrEmpty( templateSettings.OutputFormat.PDFAuthor ) ? templateSettings.OutputFormat.PDFAuthor.Replace( "[", "%" ).Replace( "]", "%" ) : templateSettings.OutputFormat.PDFAuthor;
					newOutputProfile.PdfKeywords = !String.IsNullOrEmpty( templateSettings.OutputFormat.PDFKeywords ) ? templateSettings.OutputFormat.PDFKeywords.Replace( "[", "%" ).Replace( "]", "%" ) : templateSettings.OutputFormat.PDFKeywords;
					newOutputProfile.PdfSubject = !String.IsNullOrEmpty( templateSettings.OutputFormat.PDFSubject ) ? templateSettings.OutputFormat.PDFSubject.Replace( "[", "%" ).Replace( "]", "%" ) : templateSettings.OutputFormat.PDFSubject;
					newOutputProfile.PdfTitle = !String.IsNullOrEmpty( templateSettings.OutputFormat.PDFTitle ) ? templateSettings.OutputFormat.PDFTitle.Replace( "[", "%" ).Replace( "]", "%" ) : templateSettings.OutputFormat.PDFTitle;
					newOutputProfile.Linearized = templateSettings.OutputFormat.PDFLinearized;
					newOutputProfile.Protected = templateSettings.OutputFormat.PDFProtected;
					newOutputProfile.OwnerPassword = templateSettings.OutputFormat.PDFOwnerPassword;
					newOutputProfile.UserPassword = templateSettings.OutputFormat.PDFUserPassword;
					newOutputProfile.AnnotationEnabled = templateSettings.OutputFormat.PDFAllowAnnotation;
					newOutputProfile.CopyEnabled = templateSettings.OutputFormat.PDFAllowCopy;
					newOutputProfile.EditEnabled = templateSettings.OutputFormat.PDFAllowEdit;
					newOutputProfile.PrintEnabled = templateSettings.OutputFormat.PDFAllowPrint;

					// Book split, bookmarks and XMP metadata are not converted. Each one that is
					// set adds a warning, and the profile is saved without it.
					if( templateSettings.OutputFormat.BookSplit )
					{
						Warnings.Add( string.Format( Resource.Conversion_SkippingModule, Resource.BookSplit ) + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );
					}

					if( templateSettings.OutputFormat.PDFCreateBookmarks )
					{
						Warnings.Add( string.Format( Resource.Conversion_SkippingModule, Resource.PDFBookmarks ) + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );
					}

					if( !String.IsNullOrEmpty( templateSettings.OutputFormat.PDFXMP ) )
					{
						Warnings.Add( string.Format( Resource.Conversion_SkippingModule, Resource.PDFXMPMetadata ) + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );
					}

					// V3 numeric format codes are grouped onto V4 formats exactly as listed. Any
					// other code adds a warning containing the number and falls back to TIFF. Code
					// 15 also sets PdfA below, so it yields a PDF/A profile while 5 and 14 give
					// plain PDF.
					switch( templateSettings.OutputFormat.Format )
					{
						case 2:
						case 3:
							newOutputProfile.OutputFormat = OutputFormat.JPEG;
							break;

						case 5:
						case 14:
						case 15:
							newOutputProfile.OutputFormat = OutputFormat.PDF;
							break;

						case 8:
							newOutputProfile.OutputFormat = OutputFormat.TIFF;
							break;

						case 10:
						case 13:
						case 17:
							newOutputProfile.OutputFormat = OutputFormat.WORDX;
							break;

						case 11:
						case 18:
							newOutputProfile.OutputFormat = OutputFormat.EXCEL;
							break;

						case 16:
							newOutputProfile.OutputFormat = OutputFormat.XPS;
							break;

						default:
							Warnings.Add( string.Format( Resource.Conversion_SkippingUnsupportedFileFormat, templateSettings.OutputFormat.Format ) + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );
							newOutputProfile.OutputFormat = OutputFormat.TIFF;
							break;
					}

					if( templateSettings.OutputFormat.Format == 15 )
					{
						newOutputProfile.PdfA = true;
					}

					// Page splitting is copied only when the V3 split status is on; otherwise the
					// V3 page number is ignored.
					if( templateSettings.OutputFormat.SplitStatus )
					{
						newOutputProfile.Split = true;
						newOutputProfile.SplitPageNumber = templateSettings.OutputFormat.Split;
					}

					if( templateSettings.OCR.AutoOrient || templateSettings.OCRDigiconsole.AutoOrient || templateSettings.OCRAdvantage.AutoOrient )
					{
						newOutputProfile.AutoRotation = true;
					}

					// The profile is named after its format, such as PDF, so many templates
					// produce profiles with the same name. The false flag is passed on every
					// profile save in this method.
					newOutputProfile.Name = newOutputProfile.OutputFormat.ToString();

					result = MyData.settingsManager.SaveOutputProfile( ref newOutputProfile, false );

					// If the profile cannot be saved, this template's item lists are removed.
					// Nothing else has been saved for this template at this point.
					if( !String.IsNullOrEmpty( result ) )
					{
						if( usedItemLists.Count > 0 )
						{
							foreach( ItemListSettings itemList in usedItemLists )
							{
								MyData.settingsManager.RemoveItemList( itemList );
							}
						}

						V3ToV4.Warnings.Clear();
						throw new System.Exception( result );
					}

					// The icon is copied from the V3 workflow folder into the workflow images
					// directory under a name not yet used there. The plain name is tried first,
					// then the base name with the parentheses format of 1, 2 and so on before the
					// extension. A missing source file or an empty path leaves Icon empty.
					if( !String.IsNullOrEmpty( templateSettings.IconPath ) )
					{
						i = 1;
						newIconName = templateSettings.IconPath;

						while( System.IO.File.Exists( Path.ProgramFilesWorkflowImagesDirectory + newIconName ) )
						{
							newIconName = System.IO.Path.GetFileNameWithoutExtension( templateSettings.IconPath ) + string.Format( Strings.Parentheses.IN_PARETHESES, i ) + System.IO.Path.GetExtension( templateSettings.IconPath );
							i++;
						}

						if( System.IO.File.Exists( workflowPath + templateSettings.IconPath ) )
						{
							System.IO.File.Copy( workflowPath + templateSettings.IconPath, Path.ProgramFilesWorkflowImagesDirectory + newIconName, true );
							newWorkflow.Icon = @"%USERHOME%\Norrator Documents\Images" + @"\" + newIconName;
						}
						else
						{
							newWorkflow.Icon = string.Empty;
						}
					}
					else
					{
						newWorkflow.Icon = string.Empty;
					}

					// The first save registers the workflow under a free name, retrying with
					// numbered suffixes of the template name on a clash. Processing modules and
					// connectors are added only after this save, and the final save below stores
					// the finished module chain.
					result = MyData.settingsManager.SaveWorkflow( ref newWorkflow, true, true, false );
					i = 1;

					while( result == string.Format( Resource.Object_AlreadyExisting, Resource.Name.ToLower() ) )
					{
						newWorkflow.Name = templateSettings.Name + string.Format( Strings.Parentheses.IN_PARETHESES, i );
						result = MyData.settingsManager.SaveWorkflow( ref newWorkflow, true, true, false );
						i++;
					}

					// If the save fails with a non-clash message, the main profile and this
					// template's item lists are removed before throwing.
					if( !String.IsNullOrEmpty( result ) )
					{
						MyData.settingsManager.RemoveOutputProfile( newOutputProfile );

						if( connectorCount == 2 )
							MyData.settingsManager.RemoveOutputProfile( newProfileSplit );

						if( usedItemLists.Count > 0 )
						{
							foreach( ItemListSettings itemList in usedItemLists )
							{
								MyData.settingsManager.RemoveItemList( itemList );
							}
						}
						V3ToV4.Warnings.Clear();
						throw new System.Exception( result );
					}


					// Processing modules are appended after the capture modules and continue the
					// same numbering. Either barcode status, 1D or 2D, creates one shared
					// recognizer module, while BarcodesWStatus gets a separate one.
					if( templateSettings.Barcodes1dStatus || templateSettings.Barcodes2dStatus )
					{
						newModule = new WorkflowModule();
						newModule.Type = 0;
						newModule.Active = templateSettings.Barcodes1dStatus || templateSettings.Barcodes2dStatus;
						newModule.Id = "BarcodeRecognizer";
						newModule.Name = "Barcode Recognizer";
						newModule.Icon = "UI_Barcode_48.png";
						newModule.Id_UI = Strings.Bot.ID + totalModules;
						totalModules++;
						newModule.Target = Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE;
						newModule.Settings = "<Settings>";
						newWorkflow.WorkflowCurrentModules.Add( newModule );
					}

					if( templateSettings.BarcodesWStatus )
					{
						newModule = new WorkflowModule();
						newModule.Type = 0;
						newModule.Active = templateSettings.BarcodesWStatus;
						newModule.Id = "BarcodeRecognizer2D";
						newModule.Name = "Barcode Recognizer 2D";
						newModule.Icon = "UI_Barcode2D_48.png";
						newModule.Id_UI = Strings.Bot.ID + totalModules;
						totalModules++;
						newModule.Target = Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE;
						newModule.Settings = "<Settings>";
						newWorkflow.WorkflowCurrentModules.Add( newModule );
					}

					if( templateSettings.ExportStatus )
					{
						newModule = new WorkflowModule();
						newModule.Type = 0;
						newModule.Active = templateSettings.ExportStatus;
						newModule.Id = "XMLExport";
						newModule.Name = "XML Export";
						newModule.Icon = "UI_Document_48.png";
						newModule.Id_UI = Strings.Bot.ID + totalModules;
						totalModules++;
						newModule.Target = Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE;
						newModule.Settings = "<Settings>";
						newWorkflow.WorkflowCurrentModules.Add( newModule );
					}

					if( templateSettings.ImageProcessing.Status )
					{
						newModule = new WorkflowModule();
						newModule.Type = 0;
						newModule.Active = templateSettings.ImageProcessing.Status;
						newModule.Id = "ImagingFilter";
						newModule.Name = "Imaging";
						newModule.Icon = "UI_Imaging_48.png";
						newModule.Id_UI = Strings.Bot.ID + totalModules;
						totalModules++;
						newModule.Target = Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE;
						newModule.Settings = "<Settings>";
						newWorkflow.WorkflowCurrentModules.Add( newModule );
					}

					if( templateSettings.Annotation.Status )
					{
						newModule = new WorkflowModule();
						newModule.Type = 0;
						newModule.Active = templateSettings.Annotation.Status;
						newModule.Id = "Annotation";
						newModule.Name = "Annotation";
						newModule.Icon = "UI_Annotation_48.png";
						newModule.Id_UI = Strings.Bot.ID + totalModules;
						totalModules++;
						newModule.Target = Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE;
						newModule.Settings = "<Settings>";
						newWorkflow.WorkflowCurrentModules.Add( newModule );
					}

					if( templateSettings.ZoneOCRStatus )
					{
						newModule = new WorkflowModule();
						newModule.Type = 0;
						newModule.Active = templateSettings.ZoneOCRStatus;
						newModule.Id = "ZoneOCR";
						newModule.Name = "Zone OCR";
						newModule.Icon = "UI_ZoneOCR_48.png";
						newModule.Id_UI = Strings.Bot.ID + totalModules;
						totalModules++;
						newModule.Target = Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE;
						newModule.Settings = "<Settings>";
						newWorkflow.WorkflowCurrentModules.Add( newModule );
					}

					if( templateSettings.OMRStatus )
					{
						newModule = new WorkflowModule();
						newModule.Type = 0;
						newModule.Active = templateSettings.OMRStatus;
						newModule.Id = "OMR";
						newModule.Name = "OMR";
						newModule.Icon = "UI_OMR_48.png";
						newModule.Id_UI = Strings.Bot.ID + totalModules;
						totalModules++;
						newModule.Target = Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE;
						newModule.Settings = "<Settings>";
						newWorkflow.WorkflowCurrentModules.Add( newModule );
					}

					// Each V3 export connector becomes both a chain module and a ConnectorSettings
					// entry. The switch maps its Guid to a module Id, name and icon. An unlisted
					// Guid adds a warning and skips the connector entirely, with no module and no
					// chain number used.
					foreach( Connector workflowConnector in templateSettings.ConnectorsList )
					{
						ConnectorSettings newConnector = new ConnectorSettings();

						newModule = new WorkflowModule();
						newModule.Type = 0;
						newModule.Active = workflowConnector.Enabled;

						// loginName is the double-quote mark by default and the connector-name
						// constant for the BACKUP, LDAP and SFTP cases. It is written into the
						// front-channel settings text below.
						String loginName = Strings.Marks.DOUBLE_QUOTE;

						switch( workflowConnector.GUID )
						{
							case ConnectorSettings.Constants.BACKUP:
								newModule.Id = "BackupExport";
								newModule.Name = "Backup Export";
								newModule.Icon = "UI_BackUp_48.png";
								loginName = Strings.FrontChannel.CONNECTOR_NAME;
								break;

							case ConnectorSettings.Constants.DOCUMENT_TINY:
								newModule.Id = "TinyExport";
								newModule.Name = "Tiny Document Export";
								newModule.Icon = "UI_DocumentTiny_48.png";
								break;

							case Connector.Constants.DOCUMENTUM:
								newModule.Id = "DocumentumExport";
								newModule.Name = "EMC Documentum Export";
								newModule.Icon = "UI_Documentum_48.png";
								break;

							case Connector.Constants.DOCUMENTUM_CUSTOM:
								newModule.Id = "DocumentumCustomExport";
								newModule.Name = "EMC Documentum Export - Custom";
								newModule.Icon = "UI_DocumentumCustom_48.png";
								break;

							case Connector.Constants.EMAIL_WORKAROUND:
								newModule.Id = "EmailExportOld";
								newModule.Name = "Email Import";
								newModule.Icon = "UI_EmailOld_48.png";
								break;

							case Connector.Constants.ENDORSEMENT:
								newModule.Id = "Endorsement";
								newModule.Name = "Endorsement";
								newModule.Icon = "UI_Endorsement_48.png";
								break;

							case ConnectorSettings.Constants.FTP:
								newModule.Id = "FTPExport";
								newModule.Name = "FTP Export";
								newModule.Icon = "UI_FTP_48.png";
								break;

							case Connector.Constants.IM_HOME_SOLUTIONS_DOCUMENT_LOCATOR:
								newModule.Id = "DLE";
								newModule.Name = "Document Locator Export";
								newModule.Icon = "UI_DocumentLocator_48.png";
								break;

							case Connector.Constants.IM_HOME_SOLUTIONS_INVOICE:
								newModule.Id = "InvoiceExport";
								newModule.Name = "Invoice Export";
								newModule.Icon = "UI_Invoice_48.png";
								break;

							case Connector.Constants.IM_HOME_SOLUTIONS_ORDER_CONFIRMATION:
								newModule.Id = "OrderExport";
								newModule.Name = "OrderConfirmation Export";
								newModule.Icon = "UI_OrderConfirmationMail_48.png";
								break;

							case Connector.Constants.IM_HOME_SOLUTIONS_ORDER_CONFIRMATION_OLD:
								newModule.Id = "OrderConfirmationExportOld";
								newModule.Name = "ZalriRix OrderConfirmation Export - Old";
								newModule.Icon = "UI_OrderConfirmationMailOld_48.png";
								break;

							case Connector.Constants.IM_SENDCLOUD:
								newModule.Id = "ShipmentExport";
								newModule.Name = "Shipment Export";
								newModule.Icon = "UI_Shipment_48.png";
								break;

							case Connector.Constants.KOFAX_CSV:
								newModule.Id = "KofaxCSVExport";
								newModule.Name = "Kofax CSV Export";
								newModule.Icon = "UI_KofaxCSV_48.png";
								break;

							case Connector.Constants.KOFAX_VRS_UDMF:
								newModule.Id = "KofaxUDMFExport";
								newModule.Name = "Kofax VRS UDMF Export";
								newModule.Icon = "UI_KofaxUDMF_48.png";
								break;

							case Connector.Constants.LDAP:
								newModule.Id = "LdapExport";
								newModule.Name = "LDAP Export";
								newModule.Icon = "UI_Ldap_48.png";
								loginName = Strings.FrontChannel.CONNECTOR_NAME;
								break;

							case Connector.Constants.MOVEit:
								newModule.Id = "MoveitExport";
								newModule.Name = "MOVEit Export";
								newModule.Icon = "UI_MOVEit_48.png";
								break;

							case Connector.Constants.RICOH_XST:
								newModule.Id = "MFP_RicohXST";
								newModule.Name = "Ricoh xst Export";
								newModule.Icon = "UI_RicohXST_48.png";
								break;

							case Connector.Constants.SCANNET:
								newModule.Id = "HybridsoftExport";
								newModule.Name = "Hybridsoft Export";
								newModule.Icon = "UI_Hybridsoft_48.png";
								break;

							case Connector.Constants.SFTP:
								newModule.Id = "SFTPExport";
								newModule.Name = "SFTP Export";
								newModule.Icon = "UI_SFTP_48.png";
								loginName = Strings.FrontChannel.CONNECTOR_NAME;
								break;

							case Connector.Constants.SOLVIMEX_DMS:
								newModule.Id = "SolvimexDMS";
								newModule.Name = "Solvimex DMS Export";
								newModule.Icon = "UI_SolvimexDMS_48.png";
								break;

							default:
								Warnings.Add( string.Format( Resource.Conversion_SkippingUnsupportedConnector, workflowConnector.Description ) + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );
								continue;
						}

						// The connector Guid is built from the module Id wrapped in the hyphen
						// constant. Guid.Parse throws if the result is not a valid Guid, and that
						// exception is not caught in this method, so it ends the run.
						newConnector.ConnectorGuid = Guid.Parse( Strings.Hyphens.DOUBLE_HUPHEN_TO_HYPHEN + newModule.Id.Replace( Strings.Hyphens.DOUBLE_HUPHEN_TO_HYPHEN, string.Empty ) + Strings.Hyphens.DOUBLE_HUPHEN_TO_HYPHEN );

						newConnector.Active = newModule.Active;

						// Writer files live in the template folder, named by the template Guid,
						// the connector Guid, a dash, the connector Id and the writer extension.
						// They are read as UTF-16, and a missing file throws and ends the run.
						String settingsPath = templatePath + templateSettings.Guid + workflowConnector.GUID + Strings.Seperators.DASH + workflowConnector.Id + Path.Extension.WRITER;

						newConnector.ConnectorSettingsString = System.IO.File.ReadAllText( settingsPath, System.Text.Encoding.Unicode );

						// The backup writer text is cut at each front-channel end marker. Pieces 0
						// to 3 become the folder, username, password and anonymous-login values,
						// with brackets turned into percent signs, and fewer than six pieces
						// throws IndexOutOfRangeException. Overwrite is Only_Persons_Groups when
						// piece 4 is TRUE, otherwise Only_Groups when piece 5 is TRUE, otherwise
						// All.
						if( workflowConnector.GUID == ConnectorSettings.Constants.BACKUP )
						{
							String[] backupSettings = newConnector.ConnectorSettingsString.Split( new String[] { "\n[FRONT CHANNEL END]" }, StringSplitOptions.None );

							newConnector.ConnectorSettingsString = "[FRONT CHANNEL]\n<Guid=" + loginName + ">";
							newConnector.ConnectorSettingsString = newConnector.ConnectorSettingsString + "<Folder=" + ( ( !String.IsNullOrEmpty( backupSettings[ 0 ] ) ) ? backupSettings[ 0 ].Replace( "[", "%" ).Replace( "]", "%" ) : backupSettings[ 0 ] ) + ">";
							newConnector.ConnectorSettingsString = newConnector.ConnectorSettingsString + "<Username Value=\"" + ( ( !String.IsNullOrEmpty( backupSettings[ 1 ] ) ) ? backupSettings[ 1 ].Replace( "[", "%" ).Replace( "]", "%" ) : backupSettings[ 1 ] ) + "\"/>";
							newConnector.ConnectorSettingsString = newConnector.ConnectorSettingsString + "<Password Value=\"" + ( ( !String.IsNullOrEmpty( backupSettings[ 2 ] ) ) ? backupSettings[ 2 ].Replace( "[", "%" ).Replace( "]", "%" ) : backupSettings[ 2 ] ) + "\"/>";
							newConnector.ConnectorSettingsString = newConnector.ConnectorSettingsString + "<AnonymousLogin=" + ( ( !String.IsNullOrEmpty( backupSettings[ 3 ] ) ) ? backupSettings[ 3 ].Replace( "[", "%" ).Replace( "]", "%" ) : backupSettings[ 3 ] ) + ">";
							newConnector.ConnectorSettingsString = newConnector.ConnectorSettingsString + "<Overwrite Value=\"" + ( backupSettings[ 4 ] == Property.TRUE ? Property.Only_Persons_Groups : backupSettings[ 5 ] == Property.TRUE ? Property.Only_Groups : Property.All ) + "\"/>";
							newConnector.ConnectorSettingsString = newConnector.ConnectorSettingsString + Strings.FrontChannel.CLOSE + loginName + "\n[FRONT CHANNEL END]";
						}
						else
						{
							// Every other connector gets a fixed front-channel text built only
							// from loginName, which replaces the writer file content read above.
							newConnector.ConnectorSettingsString = "[FRONT CHANNEL]\n<Guid=" + loginName + Strings.FrontChannel.SEPARATOR + loginName + "\n[FRONT CHANNEL END]";
						}

						// The module and its connector get the same chain number, so the two can
						// be matched. Numbering happens only after the switch, so skipped
						// connectors leave no gap in the chain.
						newModule.Id_UI = newConnector.Id = Strings.Bot.ID + totalModules;
						totalModules++;
						newModule.Target = Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE;
						newModule.Settings = "<Settings>";

						newWorkflow.WorkflowCurrentModules.Add( newModule );

						// Every converted connector uses the main profile saved earlier; only the
						// backup connector below uses the split profile.
						newConnector.OutputProfile = newOutputProfile.Id;

						newWorkflow.Connectors.Add( newConnector );

						handler( false, true, (int) ( index * 50 / templateSettings.ConnectorsList.Count ), Resource.Conversion_ParsedConnector + Strings.Seperators.SPACE_COLON_SPACE + workflowConnector.Description );
					}

					// A V3 backup becomes one more chain module plus its own connector, which
					// needs a separately saved TIFF profile. If that save fails, the main profile
					// is removed and the run aborts.
					if( templateSettings.Backup.Status )
					{
						newModule = new WorkflowModule();
						newModule.Type = 0;
						newModule.Active = templateSettings.Backup.Status;
						newModule.Id = "BackupExport";
						newModule.Name = "Backup Export";
						newModule.Icon = "UI_BackUp_48.png";
						newModule.Id_UI = Strings.Bot.ID + totalModules;
						totalModules++;
						newModule.Target = Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE;
						newModule.Settings = "<Settings>";
						newWorkflow.WorkflowCurrentModules.Add( newModule );

						// The split profile is always TIFF and, like the main profile, is named
						// after its format.
						newProfileSplit.OutputFormat = OutputFormat.TIFF;
						newProfileSplit.Name = newProfileSplit.OutputFormat.ToString();

						result = MyData.settingsManager.SaveOutputProfile( ref newProfileSplit, false );

						if( !String.IsNullOrEmpty( result ) )
						{
							MyData.settingsManager.RemoveOutputProfile( newOutputProfile );

							V3ToV4.Warnings.Clear();
							throw new System.Exception( result );
						}

						// Marks that the split profile now exists, so the final-save failure path
						// below removes it as well.
						connectorCount = 2;

						// The backup connector reuses the module's chain number as its Id, and its
						// Guid is built from the module Id in the same way as for the other
						// connectors.
						ConnectorSettings newBackupConnector = new ConnectorSettings();
						newBackupConnector.Id = newModule.Id_UI;
						newBackupConnector.ConnectorGuid = Guid.Parse( Strings.Hyphens.DOUBLE_HUPHEN_TO_HYPHEN + newModule.Id.Replace( Strings.Hyphens.DOUBLE_HUPHEN_TO_HYPHEN, string.Empty ) + Strings.Hyphens.DOUBLE_HUPHEN_TO_HYPHEN );
						newBackupConnector.Active = newModule.Active;
						newBackupConnector.OutputProfile = newProfileSplit.Id;

						// The backup connector settings are a fixed front-channel text. The V3
						// path, username and password are added with brackets turned into percent
						// signs, Overwrite comes from the V3 flag, and the host, port, file name,
						// index and encoding entries are constants.
						newBackupConnector.ConnectorSettingsString = "[FRONT CHANNEL]\n<Guid=2E25E63C-0895-45FF-9005-AE40308F2B10>";

						newBackupConnector.ConnectorSettingsString = newBackupConnector.ConnectorSettingsString + "<Folder=" + ( ( !String.IsNullOrEmpty( templateSettings.Backup.Path ) ) ? templateSettings.Backup.Path.Replace( "[", "%" ).Replace( "]", "%" ) : templateSettings.Backup.Path ) + ">";
						newBackupConnector.ConnectorSettingsString = newBackupConnector.ConnectorSettingsString + "<Username Value=\"" + ( ( !String.IsNullOrEmpty( templateSettings.Backup.Username ) ) ? templateSettings.Backup.Username.Replace( "[", "%" ).Replace( "]", "%" ) : templateSettings.Backup.Username ) + "\"/>";
						newBackupConnector.ConnectorSettingsString = newBackupConnector.ConnectorSettingsString + "<Password Value=\"" + ( ( !String.IsNullOrEmpty( templateSettings.Backup.Password ) ) ? templateSettings.Backup.Password.Replace( "[", "%" ).Replace( "]", "%" ) : templateSettings.Backup.Password ) + "\"/>";
						newBackupConnector.ConnectorSettingsString = newBackupConnector.ConnectorSettingsString + "<Host=127.0.0.1>";
						newBackupConnector.ConnectorSettingsString = newBackupConnector.ConnectorSettingsString + "<Port=21>";
						newBackupConnector.ConnectorSettingsString = newBackupConnector.ConnectorSettingsString + "<Active=False>";
						newBackupConnector.ConnectorSettingsString = newBackupConnector.ConnectorSettingsString + "<FileName=Document.tif>";
						newBackupConnector.ConnectorSettingsString = newBackupConnector.ConnectorSettingsString + "<IndexString=<Document><Filename>Document.tif</Filename></Document>>";
						newBackupConnector.ConnectorSettingsString = newBackupConnector.ConnectorSettingsString + "<StringFile=Index.xml>";
						newBackupConnector.ConnectorSettingsString = newBackupConnector.ConnectorSettingsString + "<Overwrite Value=\"" + ( ( templateSettings.Backup.Overwrite ) ? Property.TRUE : Property.FALSE ) + "\"/>";
						newBackupConnector.ConnectorSettingsString = newBackupConnector.ConnectorSettingsString + "<UseFTP Value=\"False\"/>";
						newBackupConnector.ConnectorSettingsString = newBackupConnector.ConnectorSettingsString + "<Port Value=\"\"/>";
						newBackupConnector.ConnectorSettingsString = newBackupConnector.ConnectorSettingsString + "<Encoding Value=\"UTF-8\"/>";
						newBackupConnector.ConnectorSettingsString = newBackupConnector.ConnectorSettingsString + "\n[FRONT CHANNEL END]";

						newWorkflow.Connectors.Add( newBackupConnector );
					}

					// Closes the chain: the module whose Target names the counter value after the
					// last assigned number is the last one added, so its Target is cleared.
					// Example: with three modules numbered 0 to 2, the one targeting 3 gets an
					// empty Target. With no modules nothing matches and the list stays empty.
					int lastModule = newWorkflow.WorkflowCurrentModules.FindIndex( x => x.Target == Strings.Bot.ID + totalModules + Strings.Marks.DOUBLE_QUOTE );

					if( lastModule >= 0 )
						newWorkflow.WorkflowCurrentModules[ lastModule ].Target = String.Empty;

					// The module list is reversed, so the last module added comes first in the
					// stored list. The links themselves live in Id_UI and Target and are not
					// changed by the reversal.
					newWorkflow.WorkflowCurrentModules.Reverse();

					// The second save stores the finished workflow, with a false first flag where
					// the first save passed true. On failure, the profiles, the workflow itself
					// and this template's item lists are removed before throwing.
					result = MyData.settingsManager.SaveWorkflow( ref newWorkflow, false, true, false );

					if( !String.IsNullOrEmpty( result ) )
					{
						MyData.settingsManager.RemoveOutputProfile( newOutputProfile );

						if( connectorCount == 2 )
							MyData.settingsManager.RemoveOutputProfile( newProfileSplit );

						MyData.settingsManager.DeleteWorkflow( newWorkflow );
						if( usedItemLists.Count > 0 )
						{
							foreach( ItemListSettings itemList in usedItemLists )
							{
								MyData.settingsManager.RemoveItemList( itemList );
							}
						}
						V3ToV4.Warnings.Clear();
						throw new System.Exception( result );
					}

					// Workflow progress uses the 0 to 49 scale over the number of files in the
					// template folder. That count includes files skipped by the name, extension
					// and free-form checks, so the value can stay well below 49.
					handler( false, true, (int) ( index * 50 / fileInfos.Length ), Resource.Conversion_ParsedWorkflow + Strings.Seperators.SPACE_COLON_SPACE + templateSettings.Name );

					// index grows only for templates that were saved, so skipped files do not
					// advance it.
					index++;
				}
			}
		}
	}
}
