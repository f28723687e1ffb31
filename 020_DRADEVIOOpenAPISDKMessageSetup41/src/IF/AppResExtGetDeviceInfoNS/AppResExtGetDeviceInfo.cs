/*
 * Models a response message that returns device information to an external application. It holds
 * twenty-three parts in all: twenty nested objects, such as the function version, the result and
 * the device, scanner, network and hardware details, and three strings, among them a type string
 * naming which information was fetched. XML serialization and deserialization are handed to
 * DataModelsBase, and the deserialized object is narrowed to this type. Clone makes a deep copy by
 * cloning each non-null nested object and sharing the immutable strings. Equals compares all
 * twenty-three parts with one null rule and returns at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetDeviceInfoNS{
	/// <summary>
	/// アプリケーションリソースからデバイス情報を返す（外部アプリケーション用）データパラメータ
	/// </summary>
	 
	public class AppResExtGetDeviceInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase{


		/// <summary>
		/// ファンクションバージョン
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
		
		/// <summary>
		/// 結果
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS.Result m_Result;
		
		/// <summary>
		/// 取得したデバイス情報の種類
		/// </summary>
		private string m_DeviceInfoType;
		
		/// <summary>
		/// デバイス情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DeviceInformationNS.DeviceInformation m_DeviceInformation;
		
		/// <summary>
		/// スキャナ情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScannerInformationNS.ScannerInformation m_ScannerInformation;
		
		/// <summary>
		/// OpenAPI 情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.OpenAPIInformationNS.OpenAPIInformation m_OpenAPIInformation;
		
		/// <summary>
		/// 認証情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationInformationNS.AuthenticationInformation m_AuthenticationInformation;
		
		/// <summary>
		/// パネル情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PanelInformationNS.PanelInformation m_PanelInformation;
		
		/// <summary>
		/// ネットワーク情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkInformationNS.NetworkInformation m_NetworkInformation;
		
		/// <summary>
		/// スキャン機能情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS.ScanFunctionInformation m_ScanFunctionInformation;
		
		/// <summary>
		/// コンタクト情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.UserContactNS.UserContact m_UserContact;
		
		/// <summary>
		/// サポート機能情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SupportFunctionNS.SupportFunction m_SupportFunction;
		
		/// <summary>
		/// HDD情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.HDDNS.HDD m_HDD;
		
		/// <summary>
		/// 認証デバイスリスト
		/// </summary>
		private AuthenticationDeviceList m_AuthenticationDeviceList;
		
		/// <summary>
		/// 機能情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CapabilityNS.Capability m_Capability;
		
		/// <summary>
		/// プリント機能情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS.PrintFunctionInformation m_PrintFunctionInformation;
		
		/// <summary>
		/// 入力文字列制限
		/// </summary>
		private string m_InputStringLimitation;
		
		/// <summary>
		/// ジョブログ情報
		/// </summary>
		private JobLogInformation m_JobLogInformation;
		
		/// <summary>
		/// アカウントマップ書き込み方式
		/// </summary>
		private string m_AccountMapOperationMethod;
		
		/// <summary>
		/// 入力デバイス情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.InputDeviceInformationNS.InputDeviceInformation m_InputDeviceInformation;
		
		/// <summary>
		/// ハードウェアキー情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.EquippedHardKeyNS.EquippedHardKey m_EquippedHardKey;
		
		/// <summary>
		/// 残りコンテンツエリア量
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.RemainingContentAreaNS.RemainingContentArea m_RemainingContentArea;
		
		/// <summary>
		/// MFP構成情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.MFPConfigurationInformationNS.MFPConfigurationInformation m_MFPConfigurationInformation;
		
		#region コンストラクタ
		
		/// <summary>
		///  AppResExtGetDeviceInfo クラスのデフォルトコンストラクタです
		/// </summary>
        public AppResExtGetDeviceInfo():base()
		{ 
			// All twenty object fields are set to null here, and the three string fields are null
			// by default, so a fresh instance has no parts at all. Clone relies on this, because
			// it assigns only the parts that are non-null in the source.
			m_FunctionVersion = null;
			m_Result = null;
			m_DeviceInformation = null;
			m_ScannerInformation = null;
			m_OpenAPIInformation = null;
			m_AuthenticationInformation = null;
			m_PanelInformation = null;
			m_NetworkInformation = null;
			m_ScanFunctionInformation = null;
			m_UserContact = null;
			m_SupportFunction = null;
			m_HDD = null;
			m_AuthenticationDeviceList = null;
			m_Capability = null;
			m_PrintFunctionInformation = null;
			m_JobLogInformation = null;
			m_InputDeviceInformation = null;
			m_EquippedHardKey = null;
			m_RemainingContentArea = null;
			m_MFPConfigurationInformation = null;
		} 
		#endregion
		
		
		#region メソッド
		
		/// <summary>
		/// シリアライズ処理
		/// </summary>
		/// <returns>入力値のシリアライズ結果文字列</returns>
		public string XmlSerialize()
		{
			// This call passes straight to DataModelsBase.XmlSerialize with nothing added, so the
			// XML text, including which of these properties appear in it, comes from the base
			// class's handling of this instance.
			return base.XmlSerialize();
		}
		
		/// <summary>
		/// デシリアライズ処理
		/// </summary>
		/// <param name="s">デシリアライズする文字列</param>
		/// <returns>デシリアライズ結果値のオブジェクト</returns>
		public new AppResExtGetDeviceInfo XmlDeserialize(string s)
		{
			// The string s goes straight to the base method, so what happens on null or malformed
			// XML is decided there. Because this method is declared new, it hides the base method:
			// a call through a DataModelsBase reference runs the base version and returns the base
			// type. The cast throws InvalidCastException if the base returns an object of another
			// type, and a null result passes through as null.
			return (AppResExtGetDeviceInfo)base.XmlDeserialize(s);
		}
		
		/// <summary>
		/// インスタンスの複製処理
		/// </summary>
		/// <returns>複製結果値のオブジェクト</returns>
		///		<retvalue>複製処理の結果、作成されたコピーオブジェクト</retvalue>
		public new AppResExtGetDeviceInfo Clone()
		{
			// Because Clone is declared new, it hides the base Clone, and a call through a
			// DataModelsBase reference runs the base version instead. The copy starts from a fresh
			// instance, so only the fields declared in this class are carried over.
			AppResExtGetDeviceInfo	c = new AppResExtGetDeviceInfo();
			// Each nested object is copied with its own Clone behind a null check. Calling Clone
			// on a missing part would throw NullReferenceException, and skipping the call leaves
			// the copy's field null from the constructor.
			if( m_FunctionVersion != null )
			{
				c.FunctionVersion = m_FunctionVersion.Clone();
			}
			// Result is deep copied like every other nested part, so later changes to the source's
			// Result do not reach the copy, as long as Result.Clone makes its own object.
			if( m_Result != null )
			{
				c.Result = m_Result.Clone();
			}
			// The strings are assigned directly, whether null or not. .NET strings are immutable,
			// so a shared reference cannot let one instance change the other's value.
			c.DeviceInfoType = m_DeviceInfoType;
			if( m_DeviceInformation != null )
			{
				c.DeviceInformation = m_DeviceInformation.Clone();
			}
			if( m_ScannerInformation != null )
			{
				c.ScannerInformation = m_ScannerInformation.Clone();
			}
			if( m_OpenAPIInformation != null )
			{
				c.OpenAPIInformation = m_OpenAPIInformation.Clone();
			}
			if( m_AuthenticationInformation != null )
			{
				c.AuthenticationInformation = m_AuthenticationInformation.Clone();
			}
			if( m_PanelInformation != null )
			{
				c.PanelInformation = m_PanelInformation.Clone();
			}
			if( m_NetworkInformation != null )
			{
				c.NetworkInformation = m_NetworkInformation.Clone();
			}
			if( m_ScanFunctionInformation != null )
			{
				c.ScanFunctionInformation = m_ScanFunctionInformation.Clone();
			}
			if( m_UserContact != null )
			{
				c.UserContact = m_UserContact.Clone();
			}
			if( m_SupportFunction != null )
			{
				c.SupportFunction = m_SupportFunction.Clone();
			}
			if( m_HDD != null )
			{
				c.HDD = m_HDD.Clone();
			}
			if( m_AuthenticationDeviceList != null )
			{
				// AuthenticationDeviceList is a type of this namespace; how deep its copy goes
				// depends on its own Clone, as it does for every nested part here.
				c.AuthenticationDeviceList = m_AuthenticationDeviceList.Clone();
			}
			if( m_Capability != null )
			{
				c.Capability = m_Capability.Clone();
			}
			if( m_PrintFunctionInformation != null )
			{
				c.PrintFunctionInformation = m_PrintFunctionInformation.Clone();
			}
			// InputStringLimitation is the second of the three strings and is shared by reference,
			// exactly like DeviceInfoType.
			c.InputStringLimitation = m_InputStringLimitation;
			if( m_JobLogInformation != null )
			{
				c.JobLogInformation = m_JobLogInformation.Clone();
			}
			// AccountMapOperationMethod, the last string, is handled the same way, so null in the
			// source gives null in the copy.
			c.AccountMapOperationMethod = m_AccountMapOperationMethod;
			if( m_InputDeviceInformation != null )
			{
				c.InputDeviceInformation = m_InputDeviceInformation.Clone();
			}
			if( m_EquippedHardKey != null )
			{
				c.EquippedHardKey = m_EquippedHardKey.Clone();
			}
			if( m_RemainingContentArea != null )
			{
				c.RemainingContentArea = m_RemainingContentArea.Clone();
			}
			// This is the last nested clone. If any nested Clone throws, the half-built copy is
			// never returned and the exception reaches the caller.
			if( m_MFPConfigurationInformation != null )
			{
				c.MFPConfigurationInformation = m_MFPConfigurationInformation.Clone();
			}
			// If every nested Clone makes its own object, the returned copy shares no nested
			// object with this instance, and edits to the copy's parts leave the source unchanged.
			return c;
		}
		
		/// <summary>
		/// インスタンスの比較処理
		/// </summary>
		/// <param name="obj">比較するオブジェクト</param>
		/// <returns>比較した結果、一致する場合はtrue、一致しない場合はfalseを返す</returns>
		///		<retvalue>比較結果</retvalue>
		public bool Equals(AppResExtGetDeviceInfo obj)
		{
			// This is an overload taking this class, not an override of object.Equals, so it runs
			// only when the argument's static type is AppResExtGetDeviceInfo. A null argument
			// gives false.
			if( obj != null )
			{
				// Each of the twenty-three fields gets the same two checks. The first returns
				// false when exactly one side is null, and the second returns false when both
				// sides are set and differ. For example, DeviceInfoType null on both sides passes
				// both checks, while this Result set against a null obj.Result returns false at
				// the first check.
				if( m_FunctionVersion == null && obj.FunctionVersion != null ||
					m_FunctionVersion != null && obj.FunctionVersion == null )
				{
					return false;
				}
				// Nested parts are compared by calling obj's part's Equals with this part as the
				// argument, so the outcome for each part depends on how that nested type defines
				// Equals.
				if( m_FunctionVersion != null && obj.FunctionVersion != null &&
					!obj.FunctionVersion.Equals(this.m_FunctionVersion) )
				{
					return false;
				}
				if( m_Result == null && obj.Result != null ||
					m_Result != null && obj.Result == null )
				{
					return false;
				}
				if( m_Result != null && obj.Result != null &&
					!obj.Result.Equals(this.m_Result) )
				{
					return false;
				}
				if( m_DeviceInfoType == null && obj.DeviceInfoType != null ||
					m_DeviceInfoType != null && obj.DeviceInfoType == null )
				{
					return false;
				}
				// String.Equals is ordinal and case-sensitive, so type strings that differ only in
				// letter case compare unequal.
				if( m_DeviceInfoType != null && obj.DeviceInfoType != null &&
					!obj.DeviceInfoType.Equals(this.m_DeviceInfoType) )
				{
					return false;
				}
				if( m_DeviceInformation == null && obj.DeviceInformation != null ||
					m_DeviceInformation != null && obj.DeviceInformation == null )
				{
					return false;
				}
				if( m_DeviceInformation != null && obj.DeviceInformation != null &&
					!obj.DeviceInformation.Equals(this.m_DeviceInformation) )
				{
					return false;
				}
				if( m_ScannerInformation == null && obj.ScannerInformation != null ||
					m_ScannerInformation != null && obj.ScannerInformation == null )
				{
					return false;
				}
				if( m_ScannerInformation != null && obj.ScannerInformation != null &&
					!obj.ScannerInformation.Equals(this.m_ScannerInformation) )
				{
					return false;
				}
				if( m_OpenAPIInformation == null && obj.OpenAPIInformation != null ||
					m_OpenAPIInformation != null && obj.OpenAPIInformation == null )
				{
					return false;
				}
				if( m_OpenAPIInformation != null && obj.OpenAPIInformation != null &&
					!obj.OpenAPIInformation.Equals(this.m_OpenAPIInformation) )
				{
					return false;
				}
				if( m_AuthenticationInformation == null && obj.AuthenticationInformation != null ||
					m_AuthenticationInformation != null && obj.AuthenticationInformation == null )
				{
					return false;
				}
				if( m_AuthenticationInformation != null && obj.AuthenticationInformation != null &&
					!obj.AuthenticationInformation.Equals(this.m_AuthenticationInformation) )
				{
					return false;
				}
				if( m_PanelInformation == null && obj.PanelInformation != null ||
					m_PanelInformation != null && obj.PanelInformation == null )
				{
					return false;
				}
				if( m_PanelInformation != null && obj.PanelInformation != null &&
					!obj.PanelInformation.Equals(this.m_PanelInformation) )
				{
					return false;
				}
				if( m_NetworkInformation == null && obj.NetworkInformation != null ||
					m_NetworkInformation != null && obj.NetworkInformation == null )
				{
					return false;
				}
				if( m_NetworkInformation != null && obj.NetworkInformation != null &&
					!obj.NetworkInformation.Equals(this.m_NetworkInformation) )
				{
					return false;
				}
				if( m_ScanFunctionInformation == null && obj.ScanFunctionInformation != null ||
					m_ScanFunctionInformation != null && obj.ScanFunctionInformation == null )
				{
					return false;
				}
				if( m_ScanFunctionInformation != null && obj.ScanFunctionInformation != null &&
					!obj.ScanFunctionInformation.Equals(this.m_ScanFunctionInformation) )
				{
					return false;
				}
				if( m_UserContact == null && obj.UserContact != null ||
					m_UserContact != null && obj.UserContact == null )
				{
					return false;
				}
				if( m_UserContact != null && obj.UserContact != null &&
					!obj.UserContact.Equals(this.m_UserContact) )
				{
					return false;
				}
				if( m_SupportFunction == null && obj.SupportFunction != null ||
					m_SupportFunction != null && obj.SupportFunction == null )
				{
					return false;
				}
				if( m_SupportFunction != null && obj.SupportFunction != null &&
					!obj.SupportFunction.Equals(this.m_SupportFunction) )
				{
					return false;
				}
				if( m_HDD == null && obj.HDD != null ||
					m_HDD != null && obj.HDD == null )
				{
					return false;
				}
				if( m_HDD != null && obj.HDD != null &&
					!obj.HDD.Equals(this.m_HDD) )
				{
					return false;
				}
				if( m_AuthenticationDeviceList == null && obj.AuthenticationDeviceList != null ||
					m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList == null )
				{
					return false;
				}
				// The authentication device list is compared only through its own Equals; nothing
				// here looks inside it.
				if( m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList != null &&
					!obj.AuthenticationDeviceList.Equals(this.m_AuthenticationDeviceList) )
				{
					return false;
				}
				if( m_Capability == null && obj.Capability != null ||
					m_Capability != null && obj.Capability == null )
				{
					return false;
				}
				if( m_Capability != null && obj.Capability != null &&
					!obj.Capability.Equals(this.m_Capability) )
				{
					return false;
				}
				if( m_PrintFunctionInformation == null && obj.PrintFunctionInformation != null ||
					m_PrintFunctionInformation != null && obj.PrintFunctionInformation == null )
				{
					return false;
				}
				if( m_PrintFunctionInformation != null && obj.PrintFunctionInformation != null &&
					!obj.PrintFunctionInformation.Equals(this.m_PrintFunctionInformation) )
				{
					return false;
				}
				if( m_InputStringLimitation == null && obj.InputStringLimitation != null ||
					m_InputStringLimitation != null && obj.InputStringLimitation == null )
				{
					return false;
				}
				// InputStringLimitation goes through the same ordinal string comparison as
				// DeviceInfoType.
				if( m_InputStringLimitation != null && obj.InputStringLimitation != null &&
					!obj.InputStringLimitation.Equals(this.m_InputStringLimitation) )
				{
					return false;
				}
				if( m_JobLogInformation == null && obj.JobLogInformation != null ||
					m_JobLogInformation != null && obj.JobLogInformation == null )
				{
					return false;
				}
				if( m_JobLogInformation != null && obj.JobLogInformation != null &&
					!obj.JobLogInformation.Equals(this.m_JobLogInformation) )
				{
					return false;
				}
				if( m_AccountMapOperationMethod == null && obj.AccountMapOperationMethod != null ||
					m_AccountMapOperationMethod != null && obj.AccountMapOperationMethod == null )
				{
					return false;
				}
				// AccountMapOperationMethod is the last string checked; only MFP and hardware and
				// content parts remain after it.
				if( m_AccountMapOperationMethod != null && obj.AccountMapOperationMethod != null &&
					!obj.AccountMapOperationMethod.Equals(this.m_AccountMapOperationMethod) )
				{
					return false;
				}
				if( m_InputDeviceInformation == null && obj.InputDeviceInformation != null ||
					m_InputDeviceInformation != null && obj.InputDeviceInformation == null )
				{
					return false;
				}
				if( m_InputDeviceInformation != null && obj.InputDeviceInformation != null &&
					!obj.InputDeviceInformation.Equals(this.m_InputDeviceInformation) )
				{
					return false;
				}
				// RemainingContentArea is checked before EquippedHardKey, which is the reverse of
				// the order used by the fields and by Clone. The order only decides which mismatch
				// ends the method first, not the result.
				if( m_RemainingContentArea == null && obj.RemainingContentArea != null ||
					m_RemainingContentArea != null && obj.RemainingContentArea == null )
				{
					return false;
				}
				if( m_RemainingContentArea != null && obj.RemainingContentArea != null &&
					!obj.RemainingContentArea.Equals(this.m_RemainingContentArea) )
				{
					return false;
				}
				if( m_EquippedHardKey == null && obj.EquippedHardKey != null ||
					m_EquippedHardKey != null && obj.EquippedHardKey == null )
				{
					return false;
				}
				if( m_EquippedHardKey != null && obj.EquippedHardKey != null &&
					!obj.EquippedHardKey.Equals(this.m_EquippedHardKey) )
				{
					return false;
				}
				if( m_MFPConfigurationInformation == null && obj.MFPConfigurationInformation != null ||
					m_MFPConfigurationInformation != null && obj.MFPConfigurationInformation == null )
				{
					return false;
				}
				if( m_MFPConfigurationInformation != null && obj.MFPConfigurationInformation != null &&
					!obj.MFPConfigurationInformation.Equals(this.m_MFPConfigurationInformation) )
				{
					return false;
				}
				// This is reached only when all twenty-three fields matched; only fields declared
				// in this class take part in the comparison.
				return true;
			}
			// This line is reached only for a null argument; a non-null argument always leaves
			// through one of the checks above or the true that follows them.
			return false;
		} 
		#endregion
		
		
		#region プロパティ

		/// <summary>
		/// FunctionVersion プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion)
		/// </summary>
		/// <value>ファンクションバージョン</value>
		/// <returns>ファンクションバージョン</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
		{
			// The setters in this class store the value as given, with no validation or copying.
			// Null is allowed, and Clone and Equals treat it as an absent part.
			set
			{
				m_FunctionVersion = value;
			}
			get
			{
				// The getters return the stored reference itself, so changes made through a
				// returned nested object alter this instance; call Clone first to get an
				// independent value.
				return m_FunctionVersion;
			}
		} 

		/// <summary>
		/// Result プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS.Result)
		/// </summary>
		/// <value>結果</value>
		/// <returns>結果</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS.Result Result
		{
			// Result is stored as given; nothing in this class checks it or ties it to which other
			// parts are filled.
			set
			{
				m_Result = value;
			}
			get
			{
				return m_Result;
			}
		} 

		/// <summary>
		/// DeviceInfoType プロパティ(System.String)
		/// </summary>
		/// <value>取得したデバイス情報の種類</value>
		/// <returns>取得したデバイス情報の種類</returns>
		public string DeviceInfoType
		{
			// DeviceInfoType is a free string; this class does not check it against which
			// information parts are actually set.
			set
			{
				m_DeviceInfoType = value;
			}
			get
			{
				return m_DeviceInfoType;
			}
		} 

		/// <summary>
		/// DeviceInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DeviceInformationNS.DeviceInformation)
		/// </summary>
		/// <value>デバイス情報</value>
		/// <returns>デバイス情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DeviceInformationNS.DeviceInformation DeviceInformation
		{
			// These getter and setter pairs hold no logic of their own, so the rules for each
			// field live in Clone and Equals. A new field therefore needs matching lines in the
			// constructor, in Clone and in Equals.
			set
			{
				m_DeviceInformation = value;
			}
			get
			{
				return m_DeviceInformation;
			}
		} 

		/// <summary>
		/// ScannerInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScannerInformationNS.ScannerInformation)
		/// </summary>
		/// <value>スキャナ情報</value>
		/// <returns>スキャナ情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScannerInformationNS.ScannerInformation ScannerInformation
		{
			set
			{
				m_ScannerInformation = value;
			}
			get
			{
				return m_ScannerInformation;
			}
		} 

		/// <summary>
		/// OpenAPIInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.OpenAPIInformationNS.OpenAPIInformation)
		/// </summary>
		/// <value>OpenAPI 情報</value>
		/// <returns>OpenAPI 情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.OpenAPIInformationNS.OpenAPIInformation OpenAPIInformation
		{
			set
			{
				m_OpenAPIInformation = value;
			}
			get
			{
				return m_OpenAPIInformation;
			}
		} 

		/// <summary>
		/// AuthenticationInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationInformationNS.AuthenticationInformation)
		/// </summary>
		/// <value>認証情報</value>
		/// <returns>認証情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationInformationNS.AuthenticationInformation AuthenticationInformation
		{
			set
			{
				m_AuthenticationInformation = value;
			}
			get
			{
				return m_AuthenticationInformation;
			}
		} 

		/// <summary>
		/// PanelInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PanelInformationNS.PanelInformation)
		/// </summary>
		/// <value>パネル情報</value>
		/// <returns>パネル情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PanelInformationNS.PanelInformation PanelInformation
		{
			set
			{
				m_PanelInformation = value;
			}
			get
			{
				return m_PanelInformation;
			}
		} 

		/// <summary>
		/// NetworkInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkInformationNS.NetworkInformation)
		/// </summary>
		/// <value>ネットワーク情報</value>
		/// <returns>ネットワーク情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkInformationNS.NetworkInformation NetworkInformation
		{
			set
			{
				m_NetworkInformation = value;
			}
			get
			{
				return m_NetworkInformation;
			}
		} 

		/// <summary>
		/// ScanFunctionInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS.ScanFunctionInformation)
		/// </summary>
		/// <value>スキャン機能情報</value>
		/// <returns>スキャン機能情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS.ScanFunctionInformation ScanFunctionInformation
		{
			set
			{
				m_ScanFunctionInformation = value;
			}
			get
			{
				return m_ScanFunctionInformation;
			}
		} 

		/// <summary>
		/// UserContact プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.UserContactNS.UserContact)
		/// </summary>
		/// <value>コンタクト情報</value>
		/// <returns>コンタクト情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.UserContactNS.UserContact UserContact
		{
			set
			{
				m_UserContact = value;
			}
			get
			{
				return m_UserContact;
			}
		} 

		/// <summary>
		/// SupportFunction プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SupportFunctionNS.SupportFunction)
		/// </summary>
		/// <value>サポート機能情報</value>
		/// <returns>サポート機能情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SupportFunctionNS.SupportFunction SupportFunction
		{
			set
			{
				m_SupportFunction = value;
			}
			get
			{
				return m_SupportFunction;
			}
		} 

		/// <summary>
		/// HDD プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.HDDNS.HDD)
		/// </summary>
		/// <value>HDD情報</value>
		/// <returns>HDD情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.HDDNS.HDD HDD
		{
			set
			{
				m_HDD = value;
			}
			get
			{
				return m_HDD;
			}
		} 

		/// <summary>
		/// AuthenticationDeviceList プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetDeviceInfoNS.AuthenticationDeviceList)
		/// </summary>
		/// <value>認証デバイスリスト</value>
		/// <returns>認証デバイスリスト</returns>
		public AuthenticationDeviceList AuthenticationDeviceList
		{
			// This property's type is the AuthenticationDeviceList of this namespace, the same
			// type that Clone and Equals work with.
			set
			{
				m_AuthenticationDeviceList = value;
			}
			get
			{
				return m_AuthenticationDeviceList;
			}
		} 

		/// <summary>
		/// Capability プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CapabilityNS.Capability)
		/// </summary>
		/// <value>機能情報</value>
		/// <returns>機能情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CapabilityNS.Capability Capability
		{
			set
			{
				m_Capability = value;
			}
			get
			{
				return m_Capability;
			}
		} 

		/// <summary>
		/// PrintFunctionInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS.PrintFunctionInformation)
		/// </summary>
		/// <value>プリント機能情報</value>
		/// <returns>プリント機能情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS.PrintFunctionInformation PrintFunctionInformation
		{
			set
			{
				m_PrintFunctionInformation = value;
			}
			get
			{
				return m_PrintFunctionInformation;
			}
		} 

		/// <summary>
		/// InputStringLimitation プロパティ(System.String)
		/// </summary>
		/// <value>入力文字列制限</value>
		/// <returns>入力文字列制限</returns>
		public string InputStringLimitation
		{
			// No length or format check is applied to InputStringLimitation here; any string, or
			// null, is kept as is.
			set
			{
				m_InputStringLimitation = value;
			}
			get
			{
				return m_InputStringLimitation;
			}
		} 

		/// <summary>
		/// JobLogInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetDeviceInfoNS.JobLogInformation)
		/// </summary>
		/// <value>ジョブログ情報</value>
		/// <returns>ジョブログ情報</returns>
		public JobLogInformation JobLogInformation
		{
			// JobLogInformation is also a type of this namespace, and it is copied and compared
			// only through its own Clone and Equals.
			set
			{
				m_JobLogInformation = value;
			}
			get
			{
				return m_JobLogInformation;
			}
		} 

		/// <summary>
		/// AccountMapOperationMethod プロパティ(System.String)
		/// </summary>
		/// <value>アカウントマップ書き込み方式</value>
		/// <returns>アカウントマップ書き込み方式</returns>
		public string AccountMapOperationMethod
		{
			// AccountMapOperationMethod is one of the three string fields, so Equals compares it
			// ordinally and Clone shares its reference.
			set
			{
				m_AccountMapOperationMethod = value;
			}
			get
			{
				return m_AccountMapOperationMethod;
			}
		} 

		/// <summary>
		/// InputDeviceInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.InputDeviceInformationNS.InputDeviceInformation)
		/// </summary>
		/// <value>入力デバイス情報</value>
		/// <returns>入力デバイス情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.InputDeviceInformationNS.InputDeviceInformation InputDeviceInformation
		{
			set
			{
				m_InputDeviceInformation = value;
			}
			get
			{
				return m_InputDeviceInformation;
			}
		} 

		/// <summary>
		/// EquippedHardKey プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.EquippedHardKeyNS.EquippedHardKey)
		/// </summary>
		/// <value>ハードウェアキー情報</value>
		/// <returns>ハードウェアキー情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.EquippedHardKeyNS.EquippedHardKey EquippedHardKey
		{
			set
			{
				m_EquippedHardKey = value;
			}
			get
			{
				return m_EquippedHardKey;
			}
		} 

		/// <summary>
		/// RemainingContentArea プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.RemainingContentAreaNS.RemainingContentArea)
		/// </summary>
		/// <value>残りコンテンツエリア量</value>
		/// <returns>残りコンテンツエリア量</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.RemainingContentAreaNS.RemainingContentArea RemainingContentArea
		{
			set
			{
				m_RemainingContentArea = value;
			}
			get
			{
				return m_RemainingContentArea;
			}
		} 

		/// <summary>
		/// MFPConfigurationInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.MFPConfigurationInformationNS.MFPConfigurationInformation)
		/// </summary>
		/// <value>MFP構成情報</value>
		/// <returns>MFP構成情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.MFPConfigurationInformationNS.MFPConfigurationInformation MFPConfigurationInformation
		{
			// MFPConfigurationInformation is the last part cloned and compared, so a difference
			// found only here is reported after the other twenty-two checks have passed.
			set
			{
				m_MFPConfigurationInformation = value;
			}
			get
			{
				return m_MFPConfigurationInformation;
			}
		} 
		#endregion
		
	}
}
