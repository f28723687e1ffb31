/*
 * Carries one string, exposed as Type, that may be null, with a Clone that copies it and an Equals
 * that handles null explicitly.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS
{
    /// <summary>
    /// RegistrationType
    /// </summary>
    public class RegistrationType
    {
        #region Variable
        private string m_Type;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public RegistrationType()
        {
        }

        /// <summary>
        /// Constructor(parameter)
        /// </summary>
        public RegistrationType(string type)
        {
            this.m_Type = type;
        }
        #endregion

        #region Clone method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>RegistrationType class deep copy instance</returns>
        public RegistrationType Clone()
        {
            // Only the string reference is copied. Because .NET strings are immutable, neither
            // instance can change the text the other sees, and a null Type stays null in the copy.
            RegistrationType cln = new RegistrationType();
            cln.Type = this.m_Type;
            return cln;
        }
        #endregion
        #region Equals method

        /// <summary>
        /// Compare variables to a parameter class (RegistrationType).
        /// </summary>
        /// <param name="obj">target</param>
        /// <returns>true : identical / false : differs</returns>
        public bool Equals(RegistrationType obj)
        {
            // A null argument returns false. Two null values count as equal, and null against
            // non-null counts as different. Otherwise string.Equals decides, which is ordinal and
            // case-sensitive, so "A" and "a" do not match.
            if(obj != null)
            {
                if(this.m_Type == null && obj.Type != null || this.m_Type != null && obj.Type == null)
                {
                    return false;
                }
                if(this.m_Type != null && obj.Type != null && !obj.Type.Equals(this.m_Type))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Type
        /// </summary>
        public string Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                this.m_Type = value;
            }
        }

        #endregion

    }

}
