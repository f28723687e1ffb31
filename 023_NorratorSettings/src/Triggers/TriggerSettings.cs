/*
 * Describes one trigger placed in a workflow: its id, the workflow it belongs to, its kind, its
 * connection text, a delete mark, its position and its detailed Settings object. Companion classes
 * hold the trigger kind names as strings and the reserved integer workflow numbers. A new trigger
 * starts as a mail trigger with empty settings.
 */
namespace Norrator.Settings.Triggers
{
    
    using System;
    
    
    public class TriggerSettings
    {
        
        private int id;
        
        private string pathId;
        
        private int workflowId;
        
        private string type;
        
        private string connections;
        
        private bool markToDelete;
        
        private Settings settings;
        
        private int orderIndex;
        
        /// <summary>
        /// Id and WorkflowId start at -1, not 0; OrderIndex is not assigned here and so keeps its
        /// default of 0.
        /// </summary>
        public TriggerSettings()
        {
            id = -1;
            pathId = string.Empty;
            workflowId = -1;
            // Written fully qualified because inside this class the plain name Type resolves to
            // the string property, not to the class of kind names.
            type = Norrator.Settings.Triggers.Type.Mail;
            connections = string.Empty;
            markToDelete = false;
            // Each new trigger gets its own Settings instance, so edits to one trigger's settings
            // do not reach another unless a caller assigns the same object to both.
            settings = new Settings();
        }
        
        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        
        public string PathId
        {
            get
            {
                return pathId;
            }
            set
            {
                pathId = value;
            }
        }
        
        public string Connections
        {
            get
            {
                return connections;
            }
            set
            {
                connections = value;
            }
        }
        
        public int WorkflowId
        {
            get
            {
                return workflowId;
            }
            set
            {
                workflowId = value;
            }
        }
        
        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        
        public bool MarkToDelete
        {
            get
            {
                return markToDelete;
            }
            set
            {
                markToDelete = value;
            }
        }
        
        public Settings Settings
        {
            get
            {
                return settings;
            }
            set
            {
                settings = value;
            }
        }
        
        public int OrderIndex
        {
            get
            {
                return orderIndex;
            }
            set
            {
                orderIndex = value;
            }
        }
    }
    
    /// <summary>
    /// Kind names come from StringDecoder calls in static field initializers, which run before the
    /// class is first used. Compare a trigger's Type against these fields rather than against
    /// written literals.
    /// </summary>
    public class Type
    {
        
        public static string Mail = StringDecoder.Decode(-693191613);
        
        public static string Script = StringDecoder.Decode(-693191563);
        
        public static string Condition = StringDecoder.Decode(-693191579);
        
        public static string Split = StringDecoder.Decode(-693191536);
        
        public static string FreeForm = StringDecoder.Decode(-693191549);
        
        public static string Verification = StringDecoder.Decode(-693191503);
    }
    
    /// <summary>
    /// Reserved workflow numbers run from 0 for a module down to -8. They differ from the page
    /// WorkflowId values in Settings, which run from -100002 to -100012.
    /// </summary>
    public class Workflow
    {
        
        public static int Module = 0;
        
        public static int Failover = -1;
        
        public static int Start = -2;
        
        public static int End = -3;
        
        public static int ScanStart = -4;
        
        public static int ScanEnd = -5;
        
        public static int ScanError = -6;
        
        public static int ScanTimeout = -7;

        public static int UncompletedJobs = -8;
    }
}
