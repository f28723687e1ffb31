using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ShortCutListNS
{
    /// <summary>A menu.</summary>
    public class AppButtonIcon
    {
        /// <summary>Icon name.</summary>
        private string m_ShortCutIcon;

        /// <summary>Initializes a new instance of the AppButtonIcon class.</summary>
        public AppButtonIcon()
        {
        }

        /// <summary>Creates a copy of this AppButtonIcon object.</summary>
        ///
        /// <returns>A copy of this object.</returns>
        public AppButtonIcon Clone()
        {
            AppButtonIcon obj = new AppButtonIcon();

            // A plain assignment is enough for the copy because strings are immutable.
            obj.ShortCutIcon = this.m_ShortCutIcon;

            return obj;
        }

        /// <summary>Gets or sets the icon of the short cut.</summary>
        ///
        /// <value>Icon name.</value>
        public string ShortCutIcon
        {
            get { return this.m_ShortCutIcon; }
            set { this.m_ShortCutIcon = value; }
        }
    }
}
