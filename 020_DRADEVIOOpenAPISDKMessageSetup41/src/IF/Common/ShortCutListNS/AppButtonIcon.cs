namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ShortCutListNS
{
    using System.Xml.Serialization;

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

        /// <summary>Tests equality of the specified data with this instance.</summary>
        ///
        /// <param name="obj">The data to compare.</param>
        ///
        /// <returns>true if the values of the two items are equal, fals otherwisee.</returns>
        public bool Equals(AppButtonIcon obj)
        {
            if (obj != null)
            {
                // A null icon equals only another null icon; an empty string differs from null.
                if (null == this.m_ShortCutIcon && null != obj.ShortCutIcon ||
                    null != this.m_ShortCutIcon && null == obj.ShortCutIcon)
                {
                    return false;
                }
                else if (null != this.m_ShortCutIcon && null != obj.ShortCutIcon)
                {
                    // String comparison is ordinal and case-sensitive, so icon names differing
                    // only in case are unequal.
                    if (!obj.ShortCutIcon.Equals(this.m_ShortCutIcon))
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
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
