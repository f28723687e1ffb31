/*
 * Holds the descriptive data of one module: its identifier, name, icon, type number, version and
 * loaded assembly. These are plain read-write properties with no checks and no defaults beyond the
 * field types. The constructor only writes a debug log entry, so every value keeps its type's
 * default until a caller sets it.
 */
using System;
using System.Reflection;
using System.Drawing;

using Norrator.Log;
using Norrator.Language;

namespace Norrator.Settings.Modules
{
    public class ModuleSettings
    {
        // Constructor
        public ModuleSettings()
        {
            General.Debug(Resource.NewObject);
        }


        // Properties
        private string _descriptor;             // Descriptor of the module
        private Guid _guid;                     // GUID of the module
        private string _name;                   // Friendly Name of the module
        private object _icon;                   // Icon of the module
        private int _type;                      // Type of Module
        private string _version;                // Version
        private Assembly _assembly;             // Compiled Module Assembly

        public Assembly Assembly
        {
            get { return _assembly; }
            set { _assembly = value; }
        }
        public string Descriptor
        {
            get { return _descriptor; }
            set { _descriptor = value; }
        }
        public Guid Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Icon is typed as object, so callers must cast it to the image type they expect.
        /// </summary>
        public Object Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
    }
}
