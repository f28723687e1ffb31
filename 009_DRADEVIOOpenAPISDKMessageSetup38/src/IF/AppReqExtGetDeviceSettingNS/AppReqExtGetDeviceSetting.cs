using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetDeviceSettingNS
{
	/// <summary>
	/// Base class for the request message. 
	/// Inherited from the class DataModelsBase.
	/// </summary>
    /// <remarks>
    /// This class is Internal Only.
    /// </remarks>
	public class AppReqExtGetDeviceSetting : CommonLibrary.IF.DataModelsBase
	{
        // Fields
        // FunctionVersion
		private FunctionVersion m_FunctionVersion;
		// OperatorInfo
		private OperatorInfo m_OperatorInfo;
		// SettingType
        private string m_SettingType;

        /// <summary>
        /// Constructor of AppReqExtGetDeviceSetting class. 
        /// </summary>
        public AppReqExtGetDeviceSetting()
        {
            // SettingType is not assigned here, so all three fields start as null.
            m_FunctionVersion = null;
            m_OperatorInfo = null;
        }
        /// <summary>
        /// Serialization method of the message class.
        /// </summary>
        /// <returns></returns>
        public string XmlSerialize()
        {
            // The base class DataModelsBase does the actual serialization; this method only gives
            // a typed entry point.
            return base.XmlSerialize();
        }

		/// <summary>
		/// Accessor to FunctionVersion node.
		/// </summary>
		public FunctionVersion FunctionVersion
		{
			get
			{
				return m_FunctionVersion;
			}
			set
			{
				m_FunctionVersion = value;
			}
		}
		/// <summary>
		/// Accessor to OperatorInfo node.
		/// </summary>
		public OperatorInfo OperatorInfo
		{
			get
			{
				return m_OperatorInfo;
			}
			set
			{
				m_OperatorInfo = value;
			}
		}
		/// <summary>
		/// Accessor to SettingType node.
		/// </summary>
		public string SettingType
		{
			get
			{
				return m_SettingType;
			}
			set
			{
				m_SettingType = value;
			}
		}
	}
}
