/*
 * A plain record of one installed update package: descriptor, name, description, install date and
 * version string, with a nested enum for the package's kind. It only stores values; nothing here
 * compares versions or checks the date.
 */
namespace Norrator.Settings.Updates
{
    
    using System;
    
    
    public class Update
    {
        
        private string descriptor;
        
        private string name;
        
        private string description;
        
        /// <summary>
        /// DateTime is a value type, so an Update whose date was never set reports
        /// DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime installdate;
        
        private string version;
        
        public string Descriptor
        {
            get
            {
                return descriptor;
            }
            set
            {
                descriptor = value;
            }
        }
        
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }
        
        public System.DateTime Installdate
        {
            get
            {
                return installdate;
            }
            set
            {
                installdate = value;
            }
        }
        
        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
            }
        }
        
        /// <summary>
        /// Explicit values 0 to 3 keep each member's number fixed even if the members are
        /// reordered.
        /// </summary>
        public enum PackageType
        {
            
            Core = 0,
            
            Web = 1,
            
            Module = 2,
            
            Connector = 3,
        }
    }
}
