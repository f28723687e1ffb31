using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Address omit setting
    /// </summary>
    public class AddressOmitSetting
    {
        #region Protected member variables
        /// <summary>
        /// Address omit setting at job execution
        /// </summary>
        private string m_JobExecution;
        /// <summary>
        /// Address omit setting of address tab
        /// </summary>
        private string m_AddressTab;
        #endregion

        #region Properties

        /// <summary>
        ///  Get and set the address omit setting at job execution.
        ///  Corresponds to the "/JobExecution" element in the XML data of the CS-Authentication-SetupPerformRequest screen.
        /// </summary>
        public string JobExecution
        {
            get { return m_JobExecution; }
            set { m_JobExecution = value; }
        }

        /// <summary>
        ///  Get and set the address omit setting of address tab.
        ///  Corresponds to the "/AddressTab" element in the XML data of the CS-Authentication-SetupPerformRequest screen.
        /// </summary>
        public string AddressTab
        {
            get { return m_AddressTab; }
            set { m_AddressTab = value; }
        }

        #endregion

        /// <summary>
        /// Perform a clone
        /// </summary>
        /// <returns>Copy result</returns>
        public AddressOmitSetting Clone()
        {
            AddressOmitSetting newData = new AddressOmitSetting();

            // Both members are strings, so copying the references gives an independent copy.
            newData.JobExecution = m_JobExecution;
            newData.AddressTab = m_AddressTab;

            return newData;
        }

        /// <summary>
        /// Execute content comparison
        /// </summary>
        /// <param name="obj">Compare this object's content and the target object's content</param>
        /// <returns>Comparison results</returns>
        public bool Equals(AddressOmitSetting obj)
        {
            if (obj == null) return false;
            // Both values must be null together or equal as strings, compared ordinally and
            // case-sensitively. An empty string is not treated as equal to null.
            if (m_JobExecution == null && obj.JobExecution != null) return false;
            if (m_JobExecution != null && obj.JobExecution == null) return false;
            if (m_JobExecution != null && obj.JobExecution != null)
            {
                if (!obj.JobExecution.Equals(m_JobExecution)) return false;
            }

            if (m_AddressTab == null && obj.AddressTab != null) return false;
            if (m_AddressTab != null && obj.AddressTab == null) return false;
            if (m_AddressTab != null && obj.AddressTab != null)
            {
                if (!obj.AddressTab.Equals(m_AddressTab)) return false;
            }

            return true;
        }
    }
}
