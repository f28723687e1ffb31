/*
 * Carries one string value named Type, which may be null, with a Clone that copies the value and
 * an Equals that compares it, handling null on either side.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    /// <summary>
    /// CopyFunction
    /// </summary>
    public class CopyFunction
    {
        #region Variable
        private string m_Type;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public CopyFunction()
        {
        }

        /// <summary>
        /// Constructor(parameter)
        /// </summary>
        public CopyFunction(string type)
        {
            // The string is stored as given, and null is accepted.
            this.m_Type = type;
        }
        #endregion
        #region Clone method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>CopyFunction class deep copy instance</returns>
        public CopyFunction Clone()
        {
            // Copying the reference gives an independent copy because .NET strings are immutable,
            // and a null Type stays null.
            CopyFunction cln = new CopyFunction();
            cln.Type = this.m_Type;
            return cln;
        }
        #endregion
        #region Equals method
        /// <summary>
        /// Compare variables to a parameter class (CopyFunction).
        /// </summary>
        /// <param name="obj">target</param>
        /// <returns>true : identical / false : differs</returns>
        public bool Equals(CopyFunction obj)
        {
            // False for a null argument and for a value that is null on only one side. Two null
            // values are equal. Otherwise string.Equals decides ordinally and case-sensitively, so
            // "Copy" and "COPY" differ.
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
