/*
 * Holds one workflow module's data as a serializable set of fields behind plain get/set
 * properties, with no validation. The constructor marks the module active and sets style, target,
 * idui and descriptor to empty strings, so id, name, description, icon and settings start null and
 * type starts at zero. Clone copies all eleven fields into a fresh instance; since strings are
 * immutable, sharing them leaves original and copy independent.
 */
using System;
using Norrator.Settings.Workflows;

namespace Norrator.Settings.Workflows
{
    /// <summary>
    /// With Serializable, the runtime serializes the private fields, so renaming or removing one
    /// changes the stored shape.
    /// </summary>
    [Serializable]
    public class WorkflowModule
    {
        private string id;
        private string descriptor;
        private bool active;
        private string name;
        private string description;
        private string icon;
        /// <summary>
        /// Stored as a raw int with no range check; defaults to zero.
        /// </summary>
        private int type;
        private string settings;

        private string idui;
        private string target;
        private string style;

        public WorkflowModule()
        {
            Norrator.Log.General.Debug("New WorkflowModule");
            this.active = true;
            this.style = string.Empty;
            this.target = this.idui = this.descriptor = string.Empty;
        }

        public WorkflowModule Clone()
        {
            // Going through the constructor logs a debug line for each copy, and its defaults are
            // then overwritten.
            WorkflowModule wm = new WorkflowModule();
            wm.Active = this.active;
            wm.Description = this.description;
            wm.Descriptor = this.descriptor;
            wm.Icon = this.icon;
            wm.Id = this.id;
            wm.Id_UI = this.idui;
            wm.Name = this.name;
            wm.Settings = this.settings;
            wm.Style = this.style;
            wm.Target = this.target;
            wm.Type = this.type;

            return wm;
        }

        #region Getters/Setters
        public string Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public string Descriptor
        {
            get { return this.descriptor; }
            set { this.descriptor = value; }
        }

        public bool Active
        {
            get { return this.active; }
            set { this.active = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        public string Icon
        {
            get { return this.icon; }
            set { this.icon = value; }
        }

        public int Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        /// <summary>
        /// An opaque string kept exactly as assigned; nothing here parses it.
        /// </summary>
        public string Settings
        {
            get { return this.settings; }
            set { this.settings = value; }
        }

        public string Id_UI
        { get { return idui; } set { idui = value; } }

        public string Target
        { get { return target; } set { target = value; } }

        public string Style
        { get { return style; } set { style = value; } }
        #endregion
    }
}
