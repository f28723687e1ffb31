/*
 * Pairs a string flag or value with an optional nested PrintWithoutAuthDetail object, both
 * serialized as child elements by XmlSerializer. Clone copies the string and delegates the nested
 * object to its own Clone. Equals compares the string, then hands the nested objects to
 * PrintWithoutAuthDetail.Equals when both are present.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS
{
    public class PrintWithoutAuthSetting
    {
        #region Members	
        /// <summary>
        /// Member of m_PrintWithoutAuth
        /// </summary>
        private string m_PrintWithoutAuth;
        /// <summary>
        /// Member of m_PrintWithoutAuthDetail
        /// </summary>
        private PrintWithoutAuthDetail m_PrintWithoutAuthDetail;
        #endregion  

        #region Creator
        /// <summary>
        /// This is the default constructor of the class PrintWithoutAuthSetting.
        /// </summary>

        public PrintWithoutAuthSetting()
        {
        // Only the nested object is reset here, and null is already its default; the string field
        // also starts as null.
        m_PrintWithoutAuthDetail = null;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Clone me.
        /// </summary>
        /// <returns>PrintWithoutAuthSetting cloned object.</returns>
        public PrintWithoutAuthSetting Clone()
        {
            PrintWithoutAuthSetting clone = new PrintWithoutAuthSetting();

            clone.PrintWithoutAuth = this.m_PrintWithoutAuth;
            // When the detail is null, no Clone call is made and the clone's detail keeps its null
            // default, so a missing detail stays missing.
            if (this.m_PrintWithoutAuthDetail != null)
            {
                clone.PrintWithoutAuthDetail = this.m_PrintWithoutAuthDetail.Clone();
            }

            return clone;

        }
        /// <summary>
        /// Returns whether the value equals to target object.
        /// </summary>
        /// <param name="obj">Target of comparison.</param>
        /// <returns>Returns whether the value equals to target object.</returns>
        public bool Equals(PrintWithoutAuthSetting obj)
        {
            if (obj != null)
            {

                if (this.m_PrintWithoutAuth == null && obj.PrintWithoutAuth != null ||
                    this.m_PrintWithoutAuth != null && obj.PrintWithoutAuth == null)
                {
                    return false;

                }
                else if ((this.m_PrintWithoutAuth != null && obj.PrintWithoutAuth != null) && obj.PrintWithoutAuth.Equals(this.m_PrintWithoutAuth) == false)
                {
                    return false;

                }
                // A detail present on one side only makes the settings unequal; when both are null
                // the detail check passes and the method goes on to return true.
                if (this.m_PrintWithoutAuthDetail == null && obj.PrintWithoutAuthDetail != null ||
                    this.m_PrintWithoutAuthDetail != null && obj.PrintWithoutAuthDetail == null)
                {
                    return false;

                }
                else if ((this.m_PrintWithoutAuthDetail != null && obj.PrintWithoutAuthDetail != null ) && obj.PrintWithoutAuthDetail.Equals(
                         this.m_PrintWithoutAuthDetail) == false)
                {
                    return false;

                }

            }
            else
            {
                return false;
            }
            // Reached when the argument is non-null and both the string and the detail matched,
            // with the detail's own Equals deciding what a match means.
            return true;
        }


        #endregion

        #region Accessors
        /// <summary>
        /// Accessor of PrintWithoutAuth .
        /// </summary>
        [System.Xml.Serialization.XmlElement("PrintWithoutAuth")]
        public string PrintWithoutAuth
        {
            get { return this.m_PrintWithoutAuth; }
            set { this.m_PrintWithoutAuth = value; }
        }
        /// <summary>
        /// Accessor of PrintWithoutAuthDetail .
        /// </summary>
        [System.Xml.Serialization.XmlElement("PrintWithoutAuthDetail")]
        public PrintWithoutAuthDetail PrintWithoutAuthDetail
        {
            get { return this.m_PrintWithoutAuthDetail; }
            set { this.m_PrintWithoutAuthDetail = value; }
        }
        #endregion

    }
}
