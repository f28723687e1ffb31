/*
 * Defines a request message that carries a function version, an operator key holder, a kind
 * string, an app button and a grouping setting. XML conversion goes through DataModelsBase. Clone
 * deep-copies each member that is set. Equals compares the members one at a time and stops at the
 * first difference. All five members start null and stay null until set through their properties.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCustomApplicationSettingNS
{
	/// <summary>
	/// Key holder nested in this request. Its Equals treats two null keys as equal and compares
	/// non-null keys with ordinal string equality.
	/// </summary>
	public class OperatorInfo
    {
		private string m_AuthKey;

		public OperatorInfo()
		{
		}

		/// <summary>
		/// Copying the key reference is enough, since strings are immutable.
		/// </summary>
		public OperatorInfo Clone()
		{
			OperatorInfo OperatorInfo = new OperatorInfo();
			OperatorInfo.AuthKey = this.m_AuthKey;
			return OperatorInfo;
		}

		public bool Equals(OperatorInfo obj)
		{
			if(obj != null)
			{
				if((this.m_AuthKey == null && obj.AuthKey != null) || (this.m_AuthKey != null && obj.AuthKey == null))
				{
					return false;
				}
				if(this.m_AuthKey != null && obj.AuthKey != null && !obj.AuthKey.Equals(this.m_AuthKey))
				{
					return false;
				}
				return true;
			}
			return false;
		}

		public string AuthKey
		{
			get { return m_AuthKey; }
			set { m_AuthKey = value; }
		}
	}

	public class AppReqExtSetCustomApplicationSetting : DataModelsBase
	{
		private FunctionVersion m_FunctionVersion;
		private OperatorInfo m_OperatorInfo;
		private string m_Kind;
		private AppButton m_AppButton;
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting m_ApplicationGroupingSetting;

		/// <summary>
		/// Every member is set to null explicitly. m_Kind is a plain string, so Clone shares its
		/// reference instead of calling a Clone method.
		/// </summary>
		public AppReqExtSetCustomApplicationSetting()
		{
			m_FunctionVersion = null;
			m_OperatorInfo = null;
			m_AppButton = null;
			m_ApplicationGroupingSetting = null;
			m_Kind = null;
		}

		/// <summary>
		/// Passes straight through to DataModelsBase to produce the XML text.
		/// </summary>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}
		/// <summary>
		/// If the base returns a non-null object of another type, the cast throws
		/// InvalidCastException. A null result passes through unchanged.
		/// </summary>
		public AppReqExtSetCustomApplicationSetting XmlDeserialize( string s )
		{
			return (AppReqExtSetCustomApplicationSetting)base.XmlDeserialize( s );
		}

		/// <summary>
		/// Fills only the members that are non-null here, so a null member stays null in the copy.
		/// Object members get their own Clone result, while the Kind string is shared because
		/// strings are immutable.
		/// </summary>
		public AppReqExtSetCustomApplicationSetting Clone()
		{
			AppReqExtSetCustomApplicationSetting AppReqExtSetCustomApplicationSetting = new AppReqExtSetCustomApplicationSetting();
			if(m_FunctionVersion != null)
			{
				AppReqExtSetCustomApplicationSetting.FunctionVersion = m_FunctionVersion.Clone();
			}
			if(m_OperatorInfo != null)
			{
				AppReqExtSetCustomApplicationSetting.OperatorInfo = m_OperatorInfo.Clone();
			}
			if (this.m_Kind != null)
			{
				AppReqExtSetCustomApplicationSetting.Kind = this.m_Kind;
			}
			if(m_AppButton != null)
			{
				AppReqExtSetCustomApplicationSetting.AppButton = m_AppButton.Clone();
			}
			if(m_ApplicationGroupingSetting != null)
			{
				AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting = m_ApplicationGroupingSetting.Clone();
			}
			return AppReqExtSetCustomApplicationSetting;
		}

		/// <summary>
		/// Checks members in the order FunctionVersion, OperatorInfo, Kind, AppButton,
		/// ApplicationGroupingSetting, and returns false at the first mismatch. For each member,
		/// null on both sides passes and null on one side fails. Otherwise the argument's member
		/// Equals decides, called with this instance's member. Example: two instances with Kind "A"
		/// and everything else null give true. Kind "A" against a null Kind gives false before
		/// AppButton is looked at.
		/// </summary>
		public bool Equals(AppReqExtSetCustomApplicationSetting obj)
		{
			if(obj != null)
			{
				if((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
				{
					return false;
				}
				if(this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
				{
					return false;
				}
				if ((this.m_OperatorInfo == null && obj.OperatorInfo != null) || (this.m_OperatorInfo != null && obj.OperatorInfo == null))
				{
					return false;
				}
				if (this.m_OperatorInfo != null && obj.OperatorInfo != null && !obj.OperatorInfo.Equals(this.m_OperatorInfo))
				{
					return false;
				}
				if((this.m_Kind == null && obj.Kind != null) || (this.m_Kind != null && obj.Kind == null))
				{
					return false;
				}
				if(this.m_Kind != null && obj.Kind != null && !obj.Kind.Equals(this.m_Kind))
				{
					return false;
				}
				if((this.m_AppButton == null && obj.AppButton != null) || (this.m_AppButton != null && obj.AppButton == null))
				{
					return false;
				}
				if(this.m_AppButton != null && obj.AppButton != null && !obj.AppButton.Equals(this.m_AppButton))
				{
					return false;
				}
				if((this.m_ApplicationGroupingSetting == null && obj.ApplicationGroupingSetting != null) || (this.m_ApplicationGroupingSetting != null && obj.ApplicationGroupingSetting == null))
				{
					return false;
				}
				if(this.m_ApplicationGroupingSetting != null && obj.ApplicationGroupingSetting != null && !obj.ApplicationGroupingSetting.Equals(this.m_ApplicationGroupingSetting))
				{
					return false;
				}
				return true;
			}
			return false;
		}

        public FunctionVersion FunctionVersion
		{
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}

		public OperatorInfo OperatorInfo
		{
			get { return m_OperatorInfo; }
			set { m_OperatorInfo = value; }
		}

		public string Kind
		{
			get { return m_Kind; }
			set { m_Kind = value; }
		}

        public AppButton AppButton
		{
			get { return m_AppButton; }
			set { m_AppButton = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting ApplicationGroupingSetting
		{
			get { return m_ApplicationGroupingSetting; }
			set { m_ApplicationGroupingSetting = value; }
		}
	}
}
