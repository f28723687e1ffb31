using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Setting up the Web browser start screen.
    /// </summary>
    public class BrowserLauncher
    {
        ///<xsd:element name="URL" type="URLType" minOccurs="1" maxOccurs="1" />
        private string m_URL;
        ///<xsd:element name="TimeOut" type="TimeoutType" minOccurs="1" maxOccurs="1" />
        private string m_TimeOut;
        ///<xsd:element name="ToolBarSetting" type="ToolBarSettingType" minOccurs="0" maxOccurs="1" />
        private ToolBarSetting m_ToolBarSetting;
        ///<xsd:element name="StatusBarSetting" type="StatusBarSettingType" minOccurs="0" maxOccurs="1" />
        private StatusBarSetting m_StatusBarSetting;
        ///<xsd:element name="BrowserFunctionLimitationSetting" type="BrowserFunctionLimitationSettingType" minOccurs="0" maxOccurs="1" />
        private string m_BrowserFunctionLimitationSetting;
        ///<xsd:element name="CacheFunctionUsageSetting" type="CacheFunctionUsageSettingType" minOccurs="0" maxOccurs="1" />
        private string m_CacheFunctionUsageSetting;

        /// <summary>
        /// URL and TimeOut are required but start as null, and the two bar settings may stay null.
        /// </summary>
        public BrowserLauncher()
        {
            m_ToolBarSetting = null;
            m_StatusBarSetting = null;
        }
        #region Methods
        /// <summary>
        /// Deep copy of BrowserLauncher class.
        /// </summary>
        public BrowserLauncher Clone()
        {
            BrowserLauncher c = new BrowserLauncher();
            c.URL = m_URL;
            c.TimeOut = m_TimeOut;
            // The toolbar and status bar settings are cloned, while the string settings are copied
            // by reference, which is enough since strings are immutable.
            if (m_ToolBarSetting != null) c.ToolBarSetting = m_ToolBarSetting.Clone();
            if (m_StatusBarSetting != null) c.StatusBarSetting = m_StatusBarSetting.Clone();
            c.BrowserFunctionLimitationSetting = m_BrowserFunctionLimitationSetting;
            c.CacheFunctionUsageSetting = m_CacheFunctionUsageSetting;
            return c;
        }
        /// <summary>
        /// Compare whether this.value and BrowserLauncher.value are the same. 
        /// </summary>
        public bool Equals(BrowserLauncher obj)
        {
            // A null argument is never equal; every field, including the optional ones, must be
            // null on both sides or equal as text.
            if (obj == null) return false;
            if ((m_URL == null && obj.URL != null) || (m_URL != null && obj.URL == null)) return false;
            if (m_URL != null && obj.URL != null && !obj.URL.Equals(m_URL)) return false;
            if ((m_TimeOut == null && obj.TimeOut != null) || (m_TimeOut != null && obj.TimeOut == null)) return false;
            // TimeOut is compared as text, so "30" and "030" are not equal.
            if (m_TimeOut != null && obj.TimeOut != null && !obj.TimeOut.Equals(m_TimeOut)) return false;
            if ((m_ToolBarSetting == null && obj.ToolBarSetting != null) || (m_ToolBarSetting != null && obj.ToolBarSetting == null)) return false;
            if (m_ToolBarSetting != null && obj.ToolBarSetting != null && !obj.ToolBarSetting.Equals(m_ToolBarSetting)) return false;
            if ((m_StatusBarSetting == null && obj.StatusBarSetting != null) || (m_StatusBarSetting != null && obj.StatusBarSetting == null)) return false;
            if (m_StatusBarSetting != null && obj.StatusBarSetting != null && !obj.StatusBarSetting.Equals(m_StatusBarSetting)) return false;
            if ((m_BrowserFunctionLimitationSetting == null && obj.BrowserFunctionLimitationSetting != null) || (m_BrowserFunctionLimitationSetting != null && obj.BrowserFunctionLimitationSetting == null)) return false;
            if (m_BrowserFunctionLimitationSetting != null && obj.BrowserFunctionLimitationSetting != null && !obj.BrowserFunctionLimitationSetting.Equals(m_BrowserFunctionLimitationSetting)) return false;
            if ((m_CacheFunctionUsageSetting == null && obj.CacheFunctionUsageSetting != null) || (m_CacheFunctionUsageSetting != null && obj.CacheFunctionUsageSetting == null)) return false;
            if (m_CacheFunctionUsageSetting != null && obj.CacheFunctionUsageSetting != null && !obj.CacheFunctionUsageSetting.Equals(m_CacheFunctionUsageSetting)) return false;
            return true;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Get or SET the start URL. 
        /// </summary>
        public string URL
        {
            get { return m_URL; }
            set { m_URL = value; }
        }
        /// <summary>
        /// Get or SET the Web page acquisition wait timeout period [seconds].
        /// </summary>
        public string TimeOut
        {
            get { return m_TimeOut; }
            set { m_TimeOut = value; }
        }
        /// <summary>
        /// Set the use/not use of the tool bar.
        /// </summary>
        public ToolBarSetting ToolBarSetting
        {
            get { return m_ToolBarSetting; }
            set { m_ToolBarSetting = value; }
        }
        /// <summary>
        /// Set the use/not use of the status bar.
        /// </summary>
        public StatusBarSetting StatusBarSetting
        {
            get { return m_StatusBarSetting; }
            set { m_StatusBarSetting = value; }
        }
        /// <summary>
        /// Get or SET the function restriction of the browser.
        /// </summary>
        public string BrowserFunctionLimitationSetting
        {
            get { return m_BrowserFunctionLimitationSetting; }
            set { m_BrowserFunctionLimitationSetting = value; }
        }
        /// <summary>
        /// Get or SET the cache file utilization method in the browser.
        /// </summary>
        public string CacheFunctionUsageSetting
        {
            get { return m_CacheFunctionUsageSetting; }
            set { m_CacheFunctionUsageSetting = value; }
        }
        #endregion
    }
}
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS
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
        /// <summary>
        /// Compare whether this.value and ValueList.value are the same. 
        /// </summary>
        public bool Equals(ValueList obj)
        {
            // A null argument is never equal, even when this list holds no array.
            if (obj == null) return false;
            
            if (obj != null)
            {
                // A null array and an empty array count as different; values are compared in
                // order, by ordinal match.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)) return false;
                if (m_Value != null && obj.Value != null)
                {
                    if (m_Value.Length != obj.Value.Length) return false;
                    for (int i = 0; i < m_Value.Length; i++)
                    {
                        if ((m_Value[i] == null && obj.Value[i] != null) || (m_Value[i] != null && obj.Value[i] == null)) return false;
                        if (m_Value[i] != null && obj.Value[i] != null && !obj.Value[i].Equals(m_Value[i])) return false;
                    }
                }
            }
            else return false;
        
            return true;
        }
        /// <summary>
        /// It adds in string type array elements specified.
        /// </summary>
        public int Add(string target)
        {
            // A null array is treated as empty, so the first Add returns index 0.
            if (m_Value == null) m_Value = new string[0];

            // The message allows at most 15 values, but Add sets no limit, so the caller has to
            // keep the count within that.
            string[] buff = new string[m_Value.Length + 1];
            for (int i = 0; i < m_Value.Length; i++)
            {
                if (m_Value[i] != null) buff[i] = m_Value[i];
            }
            // A null target is stored as a null entry, since strings are not cloned.
            buff[m_Value.Length] = target;
            m_Value = buff;
            return m_Value.Length -1;
        }
        
        /// <summary>
        /// It deletes the element, which index specified in string type array. 
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_Value == null) return;
            // An index out of range is ignored without an error, and so is a call on a null array.
            if (target < 0 || target >= m_Value.Length) return;
            
            int ptr = 0;
            // Removing the only value leaves an empty array, not null.
            string[] buff = new string[m_Value.Length - 1];
            for (int i = 0; i < m_Value.Length; i++)
            {
                if (target == i) continue;
                else
                {
                    // ptr advances even for null entries, so those stay null at their shifted
                    // position.
                    if (m_Value[i] != null && ptr < buff.Length) buff[ptr] = m_Value[i];
                    ptr++;    
                }
            }
            m_Value = buff;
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
