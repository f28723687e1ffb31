using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ShortCutListNS
{
    /// <summary>
    /// This is the class of SecuritySetting.
    /// </summary>
    public class SecuritySetting
    {
        #region Constructor
        /// <summary>
        /// This is the constructor of SecuritySetting.
        /// </summary> 
        public SecuritySetting()
        {
        }
        #endregion

        #region -Public Methods-
        /// <summary>
        /// This method copy the class object.
        /// </summary>
        public SecuritySetting Clone()
        {
            SecuritySetting tObj = new SecuritySetting();

            // A string is immutable, so sharing the reference with the copy is enough.
            tObj.Type = m_Type;

            return (tObj);
        }

        /// <summary>
        /// This method assay the class objects are equal or not
        /// </summary>
        public bool Equals(SecuritySetting obj)
        {
            // A null argument always compares unequal. Type values are compared ordinally and
            // case-sensitively, and two null Types count as equal.
            if (obj != null)
            {
                // This returns false when only one side has Type set.
                if (this.m_Type == null && obj.Type != null ||
                    this.m_Type != null && obj.Type == null)
                {
                    return (false);
                }
                if (this.m_Type != null && obj.Type != null)
                {
                    if (!obj.Type.Equals(this.m_Type))
                    {
                        return (false);
                    }
                }
                return (true);
            }
            else
            {
                return (false);
            }
        }
        #endregion

        #region -Member-
        private string m_Type;
        #endregion

        #region -Properties-
        public string Type
        {
            get
            {
                return (m_Type);
            }
            set
            {
                m_Type = value;
            }
        }
        #endregion
    }
}
