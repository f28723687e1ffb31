using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetDeviceSettingNS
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
        /// Deserialization Method of the message class. 
        /// </summary>
        /// <param name="s">String to deserialize.</param>
        /// <returns>AppReqExtGetDeviceSetting class object.</returns>
        public AppReqExtGetDeviceSetting XmlDeserialize(string s)
        {
            // The cast requires the base to return an AppReqExtGetDeviceSetting for the given
            // string.
            return (AppReqExtGetDeviceSetting)base.XmlDeserialize(s);
        }
 
        /// <summary>
		/// Cloning of AppReqExtGetDeviceSetting class. 
		/// </summary>
		/// <returns>AppReqExtGetDeviceSetting class object.</returns>
		public AppReqExtGetDeviceSetting Clone()
		{
			// The nested objects are cloned. SettingType is copied by reference, which keeps the
			// copy independent because strings are immutable.
			AppReqExtGetDeviceSetting cln = new AppReqExtGetDeviceSetting();
			
			if(this.m_FunctionVersion != null)
			{
				cln.FunctionVersion = this.m_FunctionVersion.Clone();
			}
			
			if(this.m_OperatorInfo != null)
			{
				cln.OperatorInfo = this.m_OperatorInfo.Clone();
			}
			
			cln.SettingType = this.m_SettingType;			
			return cln;
		}
		/// <summary>
		/// The Equals Method of AppReqExtGetDeviceSetting.
		/// </summary>
		/// <param name="obj">AppReqExtGetDeviceSetting class object.</param>
		/// <returns>Bool comparison result of the AppReqExtGetDeviceSetting class.</returns>
		public bool Equals(AppReqExtGetDeviceSetting obj)
		{
			if (obj != null)			
			{
				// Each field counts as equal when both sides are null, or when both are set and
				// Equals agrees. A null on only one side is unequal.
				if( (this.m_FunctionVersion == null && obj.FunctionVersion != null)
					 || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
				{
					return false;
				}
				
				if( this.m_FunctionVersion != null
					 && obj.FunctionVersion != null
					 && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
				{
					return false;
				}
				
				if( (this.m_OperatorInfo == null && obj.OperatorInfo != null)
					 || (this.m_OperatorInfo != null && obj.OperatorInfo == null))
				{
					return false;
				}
				
				if( this.m_OperatorInfo != null
					 && obj.OperatorInfo != null
					 && !obj.OperatorInfo.Equals(this.m_OperatorInfo))
				{
					return false;
				}
				
				if( (this.m_SettingType == null && obj.SettingType != null)
					 || (this.m_SettingType != null && obj.SettingType == null))
				{
					return false;
				}
				
				// string.Equals is ordinal and case-sensitive, so values that differ only in
				// letter case are unequal.
				if( this.m_SettingType != null
					 && obj.SettingType != null
					 && !obj.SettingType.Equals(this.m_SettingType))
				{
					return false;
				}				
			}
			else
			{
				// A null argument is never equal.
				return false;
			}
			return true;		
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
