/*
 * Models a device-information message read from XML as fourteen separate sections: function
 * version, result, device, scanner, OpenAPI, authentication, panel, network, scan function, user
 * contact, support function, HDD, authentication device list and print function. The constructor
 * starts every section at null. XmlDeserialize builds a filled object through the inherited
 * DataModelsBase logic and casts it to this type. The properties expose each section through a
 * plain get/set pair. No section depends on another and none is checked, so a caller must treat
 * any of them as possibly null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetDeviceInfoNS
{
	/// <summary>
	/// Only AuthenticationDeviceList comes from this namespace; the other thirteen section types
	/// live in the shared Common namespaces, as Result and FunctionVersion do in the other message
	/// classes.
	/// </summary>
	public class AppResExtGetDeviceInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase{


		/// <summary>
		/// ファンクションバージョン
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
		
		/// <summary>
		/// 結果
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS.Result m_Result;
		
		
		/// <summary>
		/// デバイス情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DeviceInformationNS.DeviceInformation m_DeviceInformation;
		
		/// <summary>
		/// スキャナ情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScannerInformationNS.ScannerInformation m_ScannerInformation;
		
		/// <summary>
		/// OpenAPI 情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.OpenAPIInformationNS.OpenAPIInformation m_OpenAPIInformation;
		
		/// <summary>
		/// 認証情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.AuthenticationInformationNS.AuthenticationInformation m_AuthenticationInformation;
		
		/// <summary>
		/// パネル情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PanelInformationNS.PanelInformation m_PanelInformation;
		
		/// <summary>
		/// ネットワーク情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.NetworkInformationNS.NetworkInformation m_NetworkInformation;
		
		/// <summary>
		/// スキャン機能情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS.ScanFunctionInformation m_ScanFunctionInformation;
		
		/// <summary>
		/// コンタクト情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.UserContactNS.UserContact m_UserContact;
		
		/// <summary>
		/// サポート機能情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.SupportFunctionNS.SupportFunction m_SupportFunction;
		
		/// <summary>
		/// HDD情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.HDDNS.HDD m_HDD;
		
		/// <summary>
		/// 認証デバイスリスト
		/// </summary>
		private AuthenticationDeviceList m_AuthenticationDeviceList;
		
		
		/// <summary>
		/// プリント機能情報
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.PrintFunctionInformation m_PrintFunctionInformation;
		
		
		#region コンストラクタ
		
		/// <summary>
		///  AppResExtGetDeviceInfo クラスのデフォルトコンストラクタです
		/// </summary>
        public AppResExtGetDeviceInfo():base()
		{ 
			// Reference fields already default to null, so these assignments set that state
			// explicitly; a new instance holds no section at all until values are assigned or the
			// object comes from XmlDeserialize.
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
			m_PrintFunctionInformation = null;
		} 
		#endregion
		
		
		#region メソッド
		
		/// <summary>
		/// デシリアライズ処理
		/// </summary>
		/// <param name="s">デシリアライズする文字列</param>
		/// <returns>デシリアライズ結果値のオブジェクト</returns>
		public new AppResExtGetDeviceInfo XmlDeserialize(string s)
		{
			// The new modifier hides the base method, so a call made through a DataModelsBase
			// reference runs the base version and returns an untyped result. Nothing here writes
			// to this instance's fields, so use the returned object. A null from the base passes
			// the cast, and an object of any other runtime type makes it throw
			// InvalidCastException.
			return (AppResExtGetDeviceInfo)base.XmlDeserialize(s);
		}
		
		#endregion
		
		
		#region プロパティ

		/// <summary>
		/// FunctionVersion プロパティ(DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS.FunctionVersion)
		/// </summary>
		/// <value>ファンクションバージョン</value>
		/// <returns>ファンクションバージョン</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
		{
			// Like every setter in this class, this stores the given reference without validation
			// and accepts null to clear the section.
			set
			{
				m_FunctionVersion = value;
			}
			get
			{
				return m_FunctionVersion;
			}
		} 

		/// <summary>
		/// Result プロパティ(DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS.Result)
		/// </summary>
		/// <value>結果</value>
		/// <returns>結果</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS.Result Result
		{
			// Result is stored independently of the data sections; setting or clearing it leaves
			// every other section untouched.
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
		/// DeviceInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DeviceInformationNS.DeviceInformation)
		/// </summary>
		/// <value>デバイス情報</value>
		/// <returns>デバイス情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DeviceInformationNS.DeviceInformation DeviceInformation
		{
			// DeviceInformation and ScannerInformation are separate sections, so either can be
			// null while the other is filled.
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
		/// ScannerInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScannerInformationNS.ScannerInformation)
		/// </summary>
		/// <value>スキャナ情報</value>
		/// <returns>スキャナ情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScannerInformationNS.ScannerInformation ScannerInformation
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
		/// OpenAPIInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.OpenAPIInformationNS.OpenAPIInformation)
		/// </summary>
		/// <value>OpenAPI 情報</value>
		/// <returns>OpenAPI 情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.OpenAPIInformationNS.OpenAPIInformation OpenAPIInformation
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
		/// AuthenticationInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.AuthenticationInformationNS.AuthenticationInformation)
		/// </summary>
		/// <value>認証情報</value>
		/// <returns>認証情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.AuthenticationInformationNS.AuthenticationInformation AuthenticationInformation
		{
			// AuthenticationInformation is a separate field from AuthenticationDeviceList;
			// assigning one does not touch the other.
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
		/// PanelInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PanelInformationNS.PanelInformation)
		/// </summary>
		/// <value>パネル情報</value>
		/// <returns>パネル情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PanelInformationNS.PanelInformation PanelInformation
		{
			// Panel and network data are held as two unrelated references; replacing one never
			// resets the other.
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
		/// NetworkInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.NetworkInformationNS.NetworkInformation)
		/// </summary>
		/// <value>ネットワーク情報</value>
		/// <returns>ネットワーク情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.NetworkInformationNS.NetworkInformation NetworkInformation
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
		/// ScanFunctionInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS.ScanFunctionInformation)
		/// </summary>
		/// <value>スキャン機能情報</value>
		/// <returns>スキャン機能情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS.ScanFunctionInformation ScanFunctionInformation
		{
			// ScanFunctionInformation, PrintFunctionInformation and SupportFunction are kept
			// apart, and no getter derives anything from another section.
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
		/// UserContact プロパティ(DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.UserContactNS.UserContact)
		/// </summary>
		/// <value>コンタクト情報</value>
		/// <returns>コンタクト情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.UserContactNS.UserContact UserContact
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
		/// SupportFunction プロパティ(DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.SupportFunctionNS.SupportFunction)
		/// </summary>
		/// <value>サポート機能情報</value>
		/// <returns>サポート機能情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.SupportFunctionNS.SupportFunction SupportFunction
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
		/// HDD プロパティ(DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.HDDNS.HDD)
		/// </summary>
		/// <value>HDD情報</value>
		/// <returns>HDD情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.HDDNS.HDD HDD
		{
			// The getter returns the stored reference as is, so a section never assigned reads
			// back as null rather than as an empty HDD object.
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
		/// AuthenticationDeviceList プロパティ(DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetDeviceInfoNS.AuthenticationDeviceList)
		/// </summary>
		/// <value>認証デバイスリスト</value>
		/// <returns>認証デバイスリスト</returns>
		public AuthenticationDeviceList AuthenticationDeviceList
		{
			// AuthenticationDeviceList wraps an AuthenticationDevice array and reports its count
			// as text through ArraySize. It gives "0" when the array is null and the length
			// otherwise, so two devices give "2". Its ArraySize setter ignores the value, so the
			// count always follows the array.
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
		/// PrintFunctionInformation プロパティ(DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.PrintFunctionInformation)
		/// </summary>
		/// <value>プリント機能情報</value>
		/// <returns>プリント機能情報</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS.PrintFunctionInformation PrintFunctionInformation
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

		#endregion
		
	}
}
