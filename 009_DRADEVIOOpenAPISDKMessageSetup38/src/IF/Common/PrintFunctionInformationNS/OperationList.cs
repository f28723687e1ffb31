/*
 * Wraps an array of Operation entries that XmlSerializer reads and writes as repeated Operation
 * elements, and reports how many there are as the string ArraySize. Clone copies the array slot by
 * slot through Operation.Clone, so the copy shares no Operation objects with the source.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// This is the class of OperationList.
    /// </summary>
    public class OperationList
    {
        #region -Members-
        private Operation[] m_Operation = null;
        #endregion

        #region -Constructor-
        /// <summary>
        /// This is the constructor of OperationList.
        /// </summary>
        public OperationList()
        {
            m_Operation = null;
        }
        #endregion

        #region -Public Methods-

        /// <summary>
        /// This method copy the class object.
        /// </summary>
        public OperationList Clone()
        {
            OperationList tObj = new OperationList();
            if (this.m_Operation != null)
            {
                // The copy gets an array of the same length, and slots that are null in the source
                // stay null: with three entries and a null middle one, the copy also has three
                // slots with a null middle, and ArraySize is "3".
                tObj.Operation = new Operation[this.m_Operation.Length];
                for (int intIndex = 0; intIndex < this.m_Operation.Length; intIndex++)
                {
                    if (this.m_Operation[intIndex] != null)
                    {
                        tObj.Operation[intIndex] = this.m_Operation[intIndex].Clone();
                    }
                }
            }
            return tObj;
        }

        #endregion

        #region -Properties-
        /// <summary>
        /// Array size of OperationList
        /// </summary>
        public string ArraySize
        {
            // The count is worked out from the array on every read, and a null array gives "0"
            // instead of throwing.
            get
            {
                if (this.m_Operation == null)
                {
                    return "0";
                }
                return (this.m_Operation.Length.ToString());
            }
            // The setter throws away its value, so ArraySize can never disagree with the array,
            // and any value read in from XML is dropped.
            set
            {
            }
        }

        /// <summary>
        ///  Operation Information.
        /// </summary>
        [XmlElement("Operation")]
        public Operation[] Operation
        {
            get
            {
                return this.m_Operation;
            }
            set
            {
                this.m_Operation = value;
            }
        }
        #endregion
    }
}
