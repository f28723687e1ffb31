using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS
{
    /// <summary>
    /// Store control value group definition, which are combined with <Button/> element in focus change message (AppUpdate API) , storing transition destination screen list (AppReqExtSetStoreWithProgram API), storing screen list (AppReqExtGetListAdvanced API) or storing display property setting message (AppReqExtGetImageInfoAdvanced API).
    /// </summary>
    public class ValueList
    {
        ///<xsd:element name="Value" type="xsd:string" minOccurs="1" maxOccurs="15" />
        private string[] m_Value;

        /// <summary>
        /// Value starts as null, so ArraySize reports "0" until Add or the setter supplies values.
        /// </summary>
        public ValueList()
        {
            return;
        }

        #region Methods
        /// <summary>
        /// Deep copy of ValueList class.
        /// </summary>
        public ValueList Clone()
        {
            // Strings are immutable, so copying the references gives a deep copy; null entries
            // stay null.
            ValueList c = new ValueList();
            if (m_Value != null) c.Value = new string[m_Value.Length];
            for (int i = 0; m_Value != null && i < m_Value.Length; i++)
            {
                c.Value[i] = m_Value[i];
            }
            return c;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Instances of the Value element type.
        /// </summary>
        [XmlElement("Value")]
        public string[] Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Get the number of array Value elements.
        /// </summary>
        public string ArraySize
        {
            get
            {
                // The count is a string; a null array gives "0".
                if (m_Value == null) return "0";
                else return m_Value.Length.ToString();
            }
            // The setter discards its value, so the count always follows the array.
            set { }
        }
        #endregion
    }
}
