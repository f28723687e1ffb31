/*
 * Holds the settings of one workflow, meaning its identity, schedule, flags, questions, modules,
 * connectors and variables, and serializes them to XML. The constructors set defaults: 30-second
 * intervals, a reject count of 2 and a resolution of 200. They either take an id from
 * MyData.settingsManager or use -1. The copy constructor clones the group and the questions but
 * shares the elements of the other lists. DumpAsXML writes one workflow element, either into a
 * caller's XmlWriter or into its own buffer that it then writes to a file, and returns prefixed
 * ids of the groups, lists and output profiles the workflow references.
 */
using System;
using QuestionType = Norrator.Network.Service.Data.CommandData.QuestionType;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

using Norrator.Settings.Groups;
using Norrator.Settings.CaptureModules;
using Norrator.Settings.Connectors;
using Norrator.Settings.Store;
using ConnectorSettings = Norrator.Settings.Store.ConnectorSettings;
using Norrator.Utility;

namespace Norrator.Settings.Workflows
{
    [Serializable]
    public partial class WorkflowSettings
    {
        /// <summary>
        /// These are two separate ids. In the shown code _id is only read and written through _Id,
        /// while id is the one the constructors assign, DumpAsXML writes as the id attribute, and
        /// the trigger lookup uses.
        /// </summary>
        private int _id, id;
        private GroupSettings group;
        private bool status;
        private string name, description, icon;
        private TimeSpan interval;
        private DateTime createtimestamp;
        private bool istemplate;
        private bool skipprocessing;
        private int rejectcount;
        private TimeSpan fixedinterval;
        private int orderindex;
        private DateTime saveTimestamp;
        private bool autoLink;
        private int rasterResolution;
        private bool deleteInvalid;
        
        /// <summary>
        /// DumpAsXML enumerates questions, workflowCurrentModules and connectors without null
        /// checks, so anything assigned through the list properties must not be null when it runs.
        /// DumpAsXML does not write variables.
        /// </summary>
        private List<QuestionSettings> questions;
        private List<WorkflowModule> workflowCurrentModules;
        private List<ConnectorSettings> connectors;
        private List<KeyValuePair<string, string>> variables;
        
        /// <summary>
        /// Builds an unsaved workflow: id is -1 and no id is requested from the settings manager.
        /// Name and description stay null, and both timestamps stay at DateTime.MinValue. The
        /// expression new WorkflowSettings() binds here rather than to the bool overload, because
        /// C# prefers the candidate that needs no default arguments.
        /// </summary>
        public WorkflowSettings()
        {
            Log.General.Debug("WorkflowSettings()");
            id = -1;

            status = false; istemplate = false;
            autoLink = true;
            // Interval and fixed interval both default to 30 seconds, which DumpAsXML writes as
            // 00:00:30.
            interval = new TimeSpan(0, 0, 30);
            icon = string.Empty;
            skipprocessing = false;
            
            rejectcount = 2;
            fixedinterval = new TimeSpan(0, 0, 30);
            rasterResolution = 200;

            questions = new List<QuestionSettings>();
            workflowCurrentModules = new List<WorkflowModule>();
            connectors = new List<ConnectorSettings>();
            variables = new List<KeyValuePair<string, string>>();
            
            deleteInvalid = false;
        }

        /// <summary>
        /// Uses the same defaults as the parameterless constructor. With generate true the id comes
        /// from MyData.settingsManager.GetNewWorkflowId(); otherwise it is -1. This constructor is
        /// reached only when an argument is passed, e.g. new WorkflowSettings(true).
        /// </summary>
        public WorkflowSettings(bool generate = false)
        {
            Log.General.Debug("WorkflowSettings()");
            id = generate ? MyData.settingsManager.GetNewWorkflowId() : -1;

            status = false; istemplate = false;
            autoLink = true;
            interval = new TimeSpan(0, 0, 30);
            icon = string.Empty;
            skipprocessing = false;
            
            rejectcount = 2;
            fixedinterval = new TimeSpan(0, 0, 30);
            rasterResolution = 200;

            questions = new List<QuestionSettings>();
            workflowCurrentModules = new List<WorkflowModule>();
            connectors = new List<ConnectorSettings>();
            variables = new List<KeyValuePair<string, string>>();
            
            deleteInvalid = false;
        }

        /// <summary>
        /// Copies every scalar field of copy, including both timestamps and the order index, but
        /// not _id. By default the copy gets a new id from the settings manager; passing generate
        /// false keeps copy.id. A null copy throws at the logging line before any field is set.
        /// </summary>
        public WorkflowSettings(WorkflowSettings copy, bool generate = true)
        {
            Log.General.Debug(string.Format("WorkflowSettings(copy = {0})", copy.id));

            id = generate ? MyData.settingsManager.GetNewWorkflowId() : copy.id;
            // The group is cloned so the copy does not share it. The questions below are cloned
            // too; the contents of the other lists are shared references.
            if (copy.group != null) group = copy.group.Clone();
            // The name is derived, not copied: a source named Invoices becomes "Invoices - "
            // followed by the localized Language.Resource.Copy text. A null source name leaves
            // just the separator and that text.
            status = copy.status; autoLink = copy.autoLink; name = string.Format("{0} - {1}", copy.name, Language.Resource.Copy); description = copy.description;
            istemplate = copy.istemplate; icon = copy.icon;
            createtimestamp = copy.createtimestamp; interval = copy.interval;
            skipprocessing = copy.skipprocessing;
            rejectcount = copy.rejectcount;
            fixedinterval = copy.fixedinterval;
            orderindex = copy.orderindex;
            saveTimestamp = copy.saveTimestamp;
            rasterResolution = copy.rasterResolution;
            deleteInvalid = copy.deleteInvalid;

            questions = new List<QuestionSettings>();
            if (copy.questions != null)
            {
                // Each question is cloned, so setting Id to -1 here marks only the copy's questions
                // as new and leaves the source workflow's ids as they are.
                questions.AddRange(copy.questions.Select(x => x.Clone()));
                for (var q=0; q<questions.Count; q++) questions[q].Id = -1;
            }

            // Because the lists themselves are new, adding or removing entries on the copy leaves
            // the source's lists unchanged, even though the entries are shared.
            workflowCurrentModules = new List<WorkflowModule>();
            if (copy.workflowCurrentModules != null)
            {
                workflowCurrentModules.AddRange(copy.workflowCurrentModules);
            }

            connectors = new List<ConnectorSettings>();
            if (copy.connectors != null)
            {
                connectors.AddRange(copy.connectors);
            }

            variables = new List<KeyValuePair<string, string>>();
            if (copy.variables != null)
            {
                variables.AddRange(copy.variables);
            }
        }

        public int _Id { get { return _id; } set { _id = value; } }
        public int Id { get { return id; } set { id = value; } }
        public GroupSettings Group { get { return group; } set { group = value; } }
        public bool Status { get { return status; } set { status = value; } }
        public string Name { get { return name; } set { name = value; } }
        public string Description { get { return description; } set { description = value; } }
        public string Icon { get { return icon; } set { icon = value; } }
        public TimeSpan Interval { get { return interval; } set { interval = value; } }
        public DateTime CreateTimestamp { get { return createtimestamp; } set { createtimestamp = value; } }
        public bool IsTemplate { get { return istemplate; } set { istemplate = value; } }
        public bool SkipProcessing { get { return skipprocessing; } set { skipprocessing = value; } }
        public int RejectCount { get { return rejectcount; } set { rejectcount = value; } }
        public TimeSpan FixedInterval { get { return fixedinterval; } set { fixedinterval = value; } }
        public int OrderIndex { get { return orderindex; } set { orderindex = value; } }
        public DateTime SaveTimestamp { get { return saveTimestamp; } set { saveTimestamp = value; } }
        public bool AutoLink { get { return autoLink; } set { autoLink = value; } }
        public int RasterResolution { get { return rasterResolution; } set { rasterResolution = value; } }
        
        public List<QuestionSettings> Questions { get { return questions; } set { questions = value; } }
        public List<WorkflowModule> WorkflowCurrentModules { get { return workflowCurrentModules; } set { workflowCurrentModules = value; } }
        public List<ConnectorSettings> Connectors { get { return connectors; } set { connectors = value; } }
        public List<KeyValuePair<string, string>> Variables { get { return variables; } set { variables = value; } }
        
        public bool DeleteInvalid { get { return deleteInvalid; } set { deleteInvalid = value; } }
        
        /// <summary>
        /// Appends the question as given, with no duplicate or null check. The question's
        /// OrderIndex is left untouched, so the caller sets the order that is written to XML.
        /// </summary>
        public void AddQuestionToList(QuestionSettings question)
        {
            questions.Add(question);
        }

        /// <summary>
        /// Appends without a duplicate check. Each added connector later contributes an
        /// outputprofile_ entry to the ids that DumpAsXML returns.
        /// </summary>
        public void AddConnectorToList(ConnectorSettings connector)
        {
            connectors.Add(connector);
        }

        /// <summary>
        /// Writes this workflow as one workflow element and returns the references found along the
        /// way: "group_" plus the group id, "list_" plus each item-list id of list-type questions,
        /// and "outputprofile_" plus each connector's profile. If xml is null, a private indented
        /// writer buffers the element and the method writes it to filename itself. Otherwise it
        /// writes into the caller's writer, leaves flushing and closing to the caller, and does not
        /// use filename.
        /// </summary>
        public List<string> DumpAsXML(XmlWriter xml, string filename, bool oaLic, bool solvimexLic, bool xeroxLic, bool samsungLic, bool ricohLic, bool sharpLic, bool kyoLic, bool lexLic, bool canLic, bool okiEwbLic, bool okiLic, bool plustekLic, bool hpLic, bool abbyyLic)
        {
            var deviceids = new List<string>();
            var data = new StringWriter();
            XmlWriterSettings settings;
            bool cached = false;

            if (xml == null)
            {
                settings = new XmlWriterSettings();
                settings.NewLineOnAttributes = false;
                settings.Indent = true;
                // Fragment conformance lets the writer emit a bare element with no XML
                // declaration. Each call appends one such element, so the file becomes a sequence
                // of workflow elements separated by newlines rather than a single-rooted document.
                settings.ConformanceLevel = ConformanceLevel.Fragment;
                xml = XmlWriter.Create(data, settings);
                cached = true;
            }

            xml.WriteStartElement("workflow");
            // An unsaved workflow is written with id -1.
            xml.WriteAttributeString("id", id.ToString());
            xml.WriteAttributeString("connectorversion", "1.21.1");

            if (group != null)
            {
                // For example, a group with Id 7 writes a groupid element and also adds "group_7"
                // to the returned list.
                deviceids.Add("group_" + group.Id);
                xml.WriteElementString("groupid", group.Id.ToString());
            }
                        
            xml.WriteElementString("order", orderindex.ToString());
            xml.WriteElementString("name", name);
            xml.WriteElementString("desc", description);
            // Booleans are written as "1" or "0" throughout, for the workflow and for its
            // questions, modules and connectors.
            xml.WriteElementString("status", status ? "1" : "0");
            xml.WriteElementString("template", istemplate ? "1" : "0");
            xml.WriteElementString("icon", icon);
            // Both DateTime values use the invariant culture, so the text does not depend on the
            // machine's locale. TimeSpan.ToString() uses the fixed constant format, e.g. 00:00:30.
            xml.WriteElementString("timestamp", createtimestamp.ToString(CultureInfo.InvariantCulture));            
            xml.WriteElementString("interval", interval.ToString());
            xml.WriteElementString("skipprocessing", skipprocessing ? "1" : "0");
            xml.WriteElementString("rejectcounter", rejectcount.ToString());
            xml.WriteElementString("fixedinterval", fixedinterval.ToString());
            xml.WriteElementString("savetimestamp", saveTimestamp.ToString(CultureInfo.InvariantCulture));
            xml.WriteElementString("rasterresolution", rasterResolution.ToString());
            xml.WriteElementString("deleteinvalidfiles", deleteInvalid ? "1" : "0");
            
            xml.WriteStartElement("questions");
            foreach (var question in questions)
            {
                xml.WriteStartElement("question");
                xml.WriteAttributeString("id", question.Id.ToString());

                xml.WriteElementString("status", question.Active ? "1" : "0");
                xml.WriteElementString("required", question.Required ? "1" : "0");
                xml.WriteElementString("order", question.OrderIndex.ToString());
                xml.WriteElementString("question", question.Question);
                xml.WriteElementString("questionbtn", question.QuestionButton);
                xml.WriteElementString("desc", question.Description);
                xml.WriteElementString("variable", question.Variable);
                xml.WriteElementString("type", question.Type.ToString());
                xml.WriteElementString("default", question.Default);
                xml.WriteElementString("example", question.Example);
                xml.WriteElementString("minsize", question.SizeMin.ToString());
                xml.WriteElementString("maxsize", question.SizeMax.ToString());
                xml.WriteElementString("regexp", question.RegularExpression);
                xml.WriteElementString("displayedlist", string.Join(guidseperator, question.ItemListIds));
                xml.WriteElementString("returnedlist", string.Join(guidseperator, question.ItemListIds));
                // Only these five question types report their lists. A Selected question with ids
                // a and b adds "list_a" and "list_b", while other types still write their ids into
                // the elements above but add nothing to the returned list.
                if (question.Type == QuestionType.TypedOrSelected || question.Type == QuestionType.Selected || question.Type == QuestionType.SearchWhileTyping
                      || question.Type == QuestionType.Label || question.Type == QuestionType.SelectedWithFilter)
                {
                    foreach (string guid in question.ItemListIds)
                    {
                        deviceids.Add("list_" + guid);
                    }
                }
                xml.WriteElementString("datetimeformat", question.DatetimeFormat);
                xml.WriteElementString("datetimedefault", question.DatetimeDefault.ToString());
                xml.WriteElementString("datetiemdefaultcustom", question.DatetimeDefaultCustom.ToString(CultureInfo.InvariantCulture));
                xml.WriteElementString("datetimebetween", question.DatetimeBetween ? "1" : "0");
                xml.WriteElementString("datetimemin", question.DatetimeMin.ToString());
                xml.WriteElementString("datetimemincustom", question.DatetimeMinCustom.ToString(CultureInfo.InvariantCulture));
                xml.WriteElementString("datetimemax", question.DatetimeMax.ToString());
                xml.WriteElementString("datetimemaxcustom", question.DatetimeMaxCustom.ToString(CultureInfo.InvariantCulture));
                xml.WriteElementString("numericdefault", question.NumericDefault.ToString());
                xml.WriteElementString("numericmin", question.NumericMin.ToString());
                xml.WriteElementString("numericnominimum", question.NumericNoMinimum ? "1" : "0");
                xml.WriteElementString("numericmax", question.NumericMax.ToString());
                xml.WriteElementString("numericnomaximum", question.NumericNoMaximum ? "1" : "0");
                xml.WriteElementString("numericregexp", question.NumericRegularExpression);                
                xml.WriteElementString("togglestatus", question.ToggleDefaultValue ? "1" : "0");
                xml.WriteElementString("togglefalse", question.ToggleFalseValue.ToString());
                xml.WriteElementString("toggletrue", question.ToggleTrueValue.ToString());

                xml.WriteEndElement();
            }
            xml.WriteEndElement(); // questions

            xml.WriteStartElement("triggers");
            var settingsManager = MyData.settingsManager;
            // Triggers are not stored on this object; they are fetched from the settings manager
            // by id. The triggers written are therefore those registered under the id this
            // instance currently holds. Each trigger's Settings object is turned into text with
            // BinarySerialization.ObjectToString.
            foreach (var trigger in settingsManager.GetTriggers(id))
            {
                xml.WriteStartElement("trigger");
                xml.WriteElementString("id", trigger.Id.ToString());
                xml.WriteElementString("connections", trigger.Connections);
                xml.WriteElementString("path", trigger.PathId);
                xml.WriteElementString("type", trigger.Type);
                xml.WriteElementString("workflow", trigger.WorkflowId.ToString());
                xml.WriteElementString("settings", BinarySerialization.ObjectToString(trigger.Settings));
                xml.WriteElementString("order", trigger.OrderIndex.ToString());
                xml.WriteEndElement(); // trigger
            }
            xml.WriteEndElement(); // triggers

            xml.WriteStartElement("modules");
            foreach (WorkflowModule workflowModule in workflowCurrentModules)
            {
                xml.WriteStartElement("module");

                xml.WriteElementString("active", workflowModule.Active ? "1" : "0");
                xml.WriteElementString("description", workflowModule.Description);
                xml.WriteElementString("descriptor", workflowModule.Descriptor);
                xml.WriteElementString("icon", workflowModule.Icon);
                xml.WriteElementString("id", workflowModule.Id);
                xml.WriteElementString("id_ui", workflowModule.Id_UI);
                xml.WriteElementString("name", workflowModule.Name);
                // A null settings value becomes an empty element.
                xml.WriteElementString("settings", workflowModule.Settings == null ? string.Empty : TiBran_Framework.Base64.UnicodeStringToBase64(workflowModule.Settings));
                
                // Desktop importer modules carry an id of the form desktopimporter_ followed by a
                // GUID. The remainder must parse as a GUID, and because Guid.Parse sits outside
                // the try, a malformed id throws out of DumpAsXML.
                if (workflowModule.Id.Contains("desktopimporter_"))
                {
                    var moduleId = Guid.Parse(workflowModule.Id.Replace("desktopimporter_", string.Empty));
                    // A module that is not present in MyData.Modules gets no tempsettings element.
                    if (MyData.Modules.ContainsKey(moduleId))
                    {
                        // The importer is reached by reflection: the
                        // DesktopImporter.ImporterModule type is taken from the loaded module's
                        // assembly, and its Save method is called with the workflow Id and the
                        // module's Id_UI. Any failure, including a missing type or method, is
                        // swallowed and simply leaves out the tempsettings element. When it
                        // succeeds, that element appears between settings and style.
                        Type t = MyData.Modules[moduleId].Assembly.GetType("DesktopImporter.ImporterModule");
                        try
                        {
                            object o = Activator.CreateInstance(t);
                            var newSettings = (string)t.GetMethod("Save").Invoke(o, new object[] { Id, workflowModule.Id_UI });
                            xml.WriteElementString("tempsettings", newSettings);
                        }
                        catch { }
                    }
                }

                // Style is Base64-encoded the same way as settings, and a null style is written as
                // an empty element.
                xml.WriteElementString("style", workflowModule.Style == null ? string.Empty : TiBran_Framework.Base64.UnicodeStringToBase64(workflowModule.Style));
                xml.WriteElementString("target", workflowModule.Target);
                xml.WriteElementString("type", workflowModule.Type.ToString());
                xml.WriteEndElement();
            }
            xml.WriteEndElement();  //modules

            xml.WriteStartElement("connectors");
            foreach (ConnectorSettings connector in connectors)
            {
                xml.WriteStartElement("connector");
                xml.WriteElementString("id", connector.Id);
                xml.WriteElementString("connectorguid", connector.ConnectorGuid.ToString());
                xml.WriteElementString("active", connector.Active ? "1" : "0");
                xml.WriteElementString("outputprofile", connector.OutputProfile.ToString());
                // Entries are not deduplicated, so two connectors with output profile 3 add
                // "outputprofile_3" twice.
                deviceids.Add("outputprofile_" + connector.OutputProfile);
                xml.WriteElementString("settings", TiBran_Framework.Base64.UnicodeStringToBase64(connector.ConnectorSettingsString));
                
                xml.WriteEndElement(); // connector
            }
            xml.WriteEndElement(); //connectors

            xml.WriteEndElement();  // workflow

            // Cleanup...

            if (cached)
            {
                // Only the method's own writer is flushed and closed here, which pushes all
                // buffered output into data before it is read. A writer supplied by the caller is
                // left open.
                xml.Flush();
                xml.Close();

                data.Flush();

                // If the file exists, a newline and the new element are appended; otherwise the
                // file is created. Both paths use UTF-16 (Encoding.Unicode), so appended text
                // matches the encoding of a file this method created.
                if (File.Exists(filename)) File.AppendAllText(filename, "\n" + data.ToString(), Encoding.Unicode);
                else File.WriteAllText(filename, data.ToString(), Encoding.Unicode);
            }

            // The id list is returned in both modes, in the order the references were met: the
            // group first, then the lists in question order, then the output profiles.
            return deviceids;
        }        
    }
}
