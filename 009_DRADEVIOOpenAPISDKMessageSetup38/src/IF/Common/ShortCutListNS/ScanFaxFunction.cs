using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ShortCutListNS
{
	/// <summary>
	/// The definition class of the element ScanFaxFunction.
	/// </summary>
    public class ScanFaxFunction
    {
        // Fields
        // Type
        private string m_Type;
        /// <summary>
        /// Initialization of ScanFaxFunction class.
        /// </summary>
        public ScanFaxFunction()
        {
        }
        /// <summary>
        /// Cloning of ScanFaxFunction class.
        /// </summary>
        /// <returns>Cloned ScanFaxFunction class</returns>
        public ScanFaxFunction Clone()
        {
            // Type is copied by reference, which is enough because strings are immutable.
            ScanFaxFunction cln = new ScanFaxFunction();

            cln.Type = this.m_Type;

            return cln;
        }
        /// <summary>
        /// Accessor to Type.
        /// </summary>
        public string Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
    }
}
