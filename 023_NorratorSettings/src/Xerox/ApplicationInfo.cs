/*
 * Holds descriptive text for one application: a name, a description, a vendor name, and five
 * address strings for the application, its large, tools and small icons, and its description. Each
 * property reads or writes its own private field with no checks or conversion, so callers get back
 * exactly what was last set.
 */
namespace Norrator.Settings.Xerox
{
    /// <summary>
    /// Has no constructor, so a new instance starts with every property null until a caller sets
    /// it.
    /// </summary>
    public class ApplicationInfo
    {
        /// <summary>
        /// Each backing field is touched only by its matching property, and no member reads one
        /// field to derive another.
        /// </summary>
        private string nameField;
        private string descriptionField;
        private string vendorNameField;
        private string applicationUrlField;
        private string largeIconUrlField;
        private string toolsIconUrlField;
        private string smallIconUrlField;
        private string descriptionUrlField;
        public string Name
        {
            get
            {
                // Copying this into a local is only an indirection, and the getter returns
                // nameField as stored, which may be null or empty.
                ApplicationInfo instance = this;
                string result;
                result = instance.nameField;
                return result;
            }
            set
            {
                this.nameField = value;
            }
        }
        public string Description
        {
            get
            {
                ApplicationInfo instance = this;
                string result;
                result = instance.descriptionField;
                return result;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        public string VendorName
        {
            get
            {
                ApplicationInfo instance = this;
                string result;
                result = instance.vendorNameField;
                return result;
            }
            set
            {
                this.vendorNameField = value;
            }
        }
        public string ApplicationUrl
        {
            get
            {
                ApplicationInfo instance = this;
                string result;
                result = instance.applicationUrlField;
                return result;
            }
            set
            {
                this.applicationUrlField = value;
            }
        }
        /// <summary>
        /// The three icon addresses are separate strings with no link between them, so setting one
        /// leaves the others unchanged.
        /// </summary>
        public string LargeIconUrl
        {
            get
            {
                ApplicationInfo instance = this;
                string result;
                result = instance.largeIconUrlField;
                return result;
            }
            set
            {
                this.largeIconUrlField = value;
            }
        }
        public string ToolsIconUrl
        {
            get
            {
                ApplicationInfo instance = this;
                string result;
                result = instance.toolsIconUrlField;
                return result;
            }
            set
            {
                this.toolsIconUrlField = value;
            }
        }
        public string SmallIconUrl
        {
            get
            {
                ApplicationInfo instance = this;
                string result;
                result = instance.smallIconUrlField;
                return result;
            }
            set
            {
                this.smallIconUrlField = value;
            }
        }
        /// <summary>
        /// Like the other URL properties, this is not parsed or checked as a URI, so any text,
        /// including a malformed one, is kept.
        /// </summary>
        public string DescriptionUrl
        {
            get
            {
                ApplicationInfo instance = this;
                string result;
                result = instance.descriptionUrlField;
                return result;
            }
            set
            {
                this.descriptionUrlField = value;
            }
        }
    }
}
