/*
 * Holds one device-information response as a tree of child nodes and strings, and gives deep copy
 * and field-by-field comparison on top of the XML handling in DataModelsBase. XmlSerialize and
 * XmlDeserialize only hand off to the base class and cast the result back to this type. Clone
 * builds a fresh instance and fills it field by field, calling each non-null child node's own
 * Clone and copying strings directly. Equals walks the same fields in the same order and stops at
 * the first one whose null state or value differs. The properties are plain accessors with no
 * checks or copying.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScannerInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.OpenAPIInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PanelInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.NetworkInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.UserContactNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.SupportFunctionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.HDDNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CapabilityNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.InputDeviceInformationNS;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetDeviceInfoNS {
	/// <summary>
	/// 応答デバイス情報取得
	///
	/// </summary>
	public class AppResExtGetDeviceInfo : DataModelsBase {
		/// <summary>
		/// Each field maps one-to-one to a property below; Clone and Equals both visit all twenty
		/// in declaration order, so a new field must be added to both.
		/// </summary>
		private FunctionVersion		m_FunctionVersion;
		private Result				m_Result;
		/// <summary>
		/// Kept as raw text, so Equals compares it with string.Equals, which is ordinal and
		/// case-sensitive: "Scanner" and "scanner" count as different.
		/// </summary>
		private string				m_DeviceInfoType;
		private DeviceInformation				m_DeviceInformation;
		private ScannerInformation				m_ScannerInformation;
		private OpenAPIInformation				m_OpenAPIInformation;
		private AuthenticationInformation				m_AuthenticationInformation;
		private PanelInformation				m_PanelInformation;
		private NetworkInformation				m_NetworkInformation;
		private ScanFunctionInformation				m_ScanFunctionInformation;
		private UserContact				m_UserContact;
		private SupportFunction				m_SupportFunction;
		private HDD				m_HDD;
		private AuthenticationDeviceList				m_AuthenticationDeviceList;
		private Capability				m_Capability;
		private PrintFunctionInformation				m_PrintFunctionInformation;
		/// <summary>
		/// Held as a string, not a number, so equality is textual: a value of "10" on one side and
		/// "010" on the other makes Equals return false.
		/// </summary>
		private string				m_InputStringLimitation;
		private JobLogInformation				m_JobLogInformation;
		private string				m_AccountMapOperationMethod;
		private InputDeviceInformation				m_InputDeviceInformation;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public AppResExtGetDeviceInfo() {
			// Only the node fields are reset here; the three string fields (m_DeviceInfoType,
			// m_InputStringLimitation, m_AccountMapOperationMethod) are not named but still start
			// as null, the language default for reference fields.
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
		}		

		/// <summary>
		/// Serialize current object.
		/// </summary>
		/// <returns>Serialized XML string.</returns>
		public string XmlSerialize() {
			// Produces exactly what the base class produces for this instance; the method exists
			// so callers holding this type get it without going through DataModelsBase.
			return base.XmlSerialize();
		}

		/// <summary>
		/// Create a new object from specified XML string
		/// </summary>
		/// <param name="s">Xml string to be deserialize</param>
		/// <returns>Created object</returns>
		public AppResExtGetDeviceInfo XmlDeserialize(string s) {
			// The cast throws InvalidCastException if the base returns an object of another type,
			// and a null result passes through as null.
			return (AppResExtGetDeviceInfo)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Make a copy of this object.
		/// </summary>
		/// <returns>Copied AppResExtGetDeviceInfo object</returns>
		public AppResExtGetDeviceInfo Clone() {
			// The new instance starts with every field null, so any field that is null here stays
			// null in the copy without extra code.
			AppResExtGetDeviceInfo ret = new AppResExtGetDeviceInfo();
			
			// バージョン情報ノード
			if (m_FunctionVersion != null) {
				// Assigns the child's own Clone result rather than the reference, so the copy does
				// not hold this object's FunctionVersion node; the same pattern repeats for every
				// node field below.
				ret.FunctionVersion = m_FunctionVersion.Clone();
			}
			
			// レスポンスノード
			if (m_Result != null) {
				ret.Result = m_Result.Clone();
			}
			
			// 取得情報指定
			ret.DeviceInfoType = m_DeviceInfoType;
			
			// 機器情報
			if (m_DeviceInformation != null) {
				// DeviceInfoType, just above, is copied by reference, which is enough because .NET
				// strings are immutable; InputStringLimitation and AccountMapOperationMethod later
				// are handled the same way.
				ret.DeviceInformation = m_DeviceInformation.Clone();
			}
			
			// スキャナ情報
			if (m_ScannerInformation != null) {
				ret.ScannerInformation = m_ScannerInformation.Clone();
			}
			
			// OpenAPI情報
			if (m_OpenAPIInformation != null) {
				ret.OpenAPIInformation = m_OpenAPIInformation.Clone();
			}
			
			// 認証情報
			if (m_AuthenticationInformation != null) {
				ret.AuthenticationInformation = m_AuthenticationInformation.Clone();
			}
			
			// パネル情報
			if (m_PanelInformation != null) {
				ret.PanelInformation = m_PanelInformation.Clone();
			}
			
			// ネットワーク情報
			if (m_NetworkInformation != null) {
				ret.NetworkInformation = m_NetworkInformation.Clone();
			}
			
			// スキャナ機能情報
			if (m_ScanFunctionInformation != null) {
				ret.ScanFunctionInformation = m_ScanFunctionInformation.Clone();
			}
			
			// 管理者連絡先情報
			if (m_UserContact != null) {
				ret.UserContact = m_UserContact.Clone();
			}
			
			// オプション機能情報
			if (m_SupportFunction != null) {
				ret.SupportFunction = m_SupportFunction.Clone();
			}
			
			// HDD情報
			if (m_HDD != null) {
				ret.HDD = m_HDD.Clone();
			}
			
			// 認証端末情報
			if (m_AuthenticationDeviceList != null) {
				ret.AuthenticationDeviceList = m_AuthenticationDeviceList.Clone();
			}
			
			// 機能適用状態情報
			if (m_Capability != null) {
				ret.Capability = m_Capability.Clone();
			}
			
			// プリント機能
			if (m_PrintFunctionInformation != null) {
				ret.PrintFunctionInformation = m_PrintFunctionInformation.Clone();
			}
			
			// 入力可能文字数制限
			ret.InputStringLimitation = m_InputStringLimitation;
			
			// ジョブログ送信
			if (m_JobLogInformation != null) {
				ret.JobLogInformation = m_JobLogInformation.Clone();
			}
			
			// アカウント管理
			ret.AccountMapOperationMethod = m_AccountMapOperationMethod;
			
			// 入力機器情報
			if (m_InputDeviceInformation != null) {
				ret.InputDeviceInformation = m_InputDeviceInformation.Clone();
			}
			// Fields are set in declaration order, but each assignment is independent, so order
			// does not affect the result.
			return ret;
		}

		/// <summary>
		/// Compares with other AppResExtGetDeviceInfo objects to check whether all the xml elements and attributes have 
		/// the same values. 
		/// </summary>
		/// <param name="obj">AppResExtGetDeviceInfo object to be compared</param>
		/// <returns>Returns true if same.  False otherwise.</returns>
		public bool Equals(AppResExtGetDeviceInfo obj) {
			// A null argument gives false; there is no same-reference shortcut, so comparing an
			// object with itself still checks every field.
			if (obj != null) {
				
				// バージョン情報ノード
				if ((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null)) { 
					// This pair of tests fails when exactly one side is null; when both are null
					// the field counts as equal and the next check is skipped by its own null
					// guards.
					return false;
				}
				// Equality of the child is decided by the other object's child type's Equals,
				// called with this object's child as argument, so the result is only as symmetric
				// as that method.
				if (m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion)) {
					return false;
				}
				
				// レスポンスノード
				if ((m_Result == null && obj.Result != null) || (m_Result != null && obj.Result == null)) { 
					return false;
				}
				if (m_Result != null && obj.Result != null && !obj.Result.Equals(m_Result)) {
					return false;
				}
				
				// 取得情報指定
				if ((m_DeviceInfoType == null && obj.DeviceInfoType != null) || (m_DeviceInfoType != null && obj.DeviceInfoType == null)) { 
					return false;
				}
				// Example: both sides have DeviceInfoType "A" and everything else null, so every
				// later pair of checks is skipped and the method reaches the final true.
				if (m_DeviceInfoType != null && obj.DeviceInfoType != null && !obj.DeviceInfoType.Equals(m_DeviceInfoType)) {
					return false;
				}
				
				// 機器情報
				if ((m_DeviceInformation == null && obj.DeviceInformation != null) || (m_DeviceInformation != null && obj.DeviceInformation == null)) { 
					return false;
				}
				// Example: if this object has a DeviceInformation node and the other has none, the
				// null test just above already returned false, so this line only runs when both
				// sides hold a node.
				if (m_DeviceInformation != null && obj.DeviceInformation != null && !obj.DeviceInformation.Equals(m_DeviceInformation)) {
					return false;
				}
				
				// スキャナ情報
				if ((m_ScannerInformation == null && obj.ScannerInformation != null) || (m_ScannerInformation != null && obj.ScannerInformation == null)) { 
					return false;
				}
				if (m_ScannerInformation != null && obj.ScannerInformation != null && !obj.ScannerInformation.Equals(m_ScannerInformation)) {
					return false;
				}
				
				// OpenAPI情報
				if ((m_OpenAPIInformation == null && obj.OpenAPIInformation != null) || (m_OpenAPIInformation != null && obj.OpenAPIInformation == null)) { 
					return false;
				}
				if (m_OpenAPIInformation != null && obj.OpenAPIInformation != null && !obj.OpenAPIInformation.Equals(m_OpenAPIInformation)) {
					return false;
				}
				
				// 認証情報
				if ((m_AuthenticationInformation == null && obj.AuthenticationInformation != null) || (m_AuthenticationInformation != null && obj.AuthenticationInformation == null)) { 
					return false;
				}
				if (m_AuthenticationInformation != null && obj.AuthenticationInformation != null && !obj.AuthenticationInformation.Equals(m_AuthenticationInformation)) {
					return false;
				}
				
				// パネル情報
				if ((m_PanelInformation == null && obj.PanelInformation != null) || (m_PanelInformation != null && obj.PanelInformation == null)) { 
					return false;
				}
				if (m_PanelInformation != null && obj.PanelInformation != null && !obj.PanelInformation.Equals(m_PanelInformation)) {
					return false;
				}
				
				// ネットワーク情報
				if ((m_NetworkInformation == null && obj.NetworkInformation != null) || (m_NetworkInformation != null && obj.NetworkInformation == null)) { 
					return false;
				}
				if (m_NetworkInformation != null && obj.NetworkInformation != null && !obj.NetworkInformation.Equals(m_NetworkInformation)) {
					return false;
				}
				
				// スキャナ機能情報
				if ((m_ScanFunctionInformation == null && obj.ScanFunctionInformation != null) || (m_ScanFunctionInformation != null && obj.ScanFunctionInformation == null)) { 
					return false;
				}
				if (m_ScanFunctionInformation != null && obj.ScanFunctionInformation != null && !obj.ScanFunctionInformation.Equals(m_ScanFunctionInformation)) {
					return false;
				}
				
				// 管理者連絡先情報
				if ((m_UserContact == null && obj.UserContact != null) || (m_UserContact != null && obj.UserContact == null)) { 
					return false;
				}
				if (m_UserContact != null && obj.UserContact != null && !obj.UserContact.Equals(m_UserContact)) {
					return false;
				}
				
				// オプション機能情報
				if ((m_SupportFunction == null && obj.SupportFunction != null) || (m_SupportFunction != null && obj.SupportFunction == null)) { 
					return false;
				}
				if (m_SupportFunction != null && obj.SupportFunction != null && !obj.SupportFunction.Equals(m_SupportFunction)) {
					return false;
				}
				
				// HDD情報
				if ((m_HDD == null && obj.HDD != null) || (m_HDD != null && obj.HDD == null)) { 
					return false;
				}
				if (m_HDD != null && obj.HDD != null && !obj.HDD.Equals(m_HDD)) {
					return false;
				}
				
				// 認証端末情報
				if ((m_AuthenticationDeviceList == null && obj.AuthenticationDeviceList != null) || (m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList == null)) { 
					return false;
				}
				// Same two-step check as the other node fields: first the null states must match,
				// then the child's Equals decides.
				if (m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList != null && !obj.AuthenticationDeviceList.Equals(m_AuthenticationDeviceList)) {
					return false;
				}
				
				// 機能適用状態情報
				if ((m_Capability == null && obj.Capability != null) || (m_Capability != null && obj.Capability == null)) { 
					return false;
				}
				if (m_Capability != null && obj.Capability != null && !obj.Capability.Equals(m_Capability)) {
					return false;
				}
				
				// プリント機能
				if ((m_PrintFunctionInformation == null && obj.PrintFunctionInformation != null) || (m_PrintFunctionInformation != null && obj.PrintFunctionInformation == null)) { 
					return false;
				}
				if (m_PrintFunctionInformation != null && obj.PrintFunctionInformation != null && !obj.PrintFunctionInformation.Equals(m_PrintFunctionInformation)) {
					return false;
				}
				
				// 入力可能文字数制限
				if ((m_InputStringLimitation == null && obj.InputStringLimitation != null) || (m_InputStringLimitation != null && obj.InputStringLimitation == null)) { 
					return false;
				}
				// String fields use the same null pattern as the nodes, so null and an empty
				// string are treated as different values.
				if (m_InputStringLimitation != null && obj.InputStringLimitation != null && !obj.InputStringLimitation.Equals(m_InputStringLimitation)) {
					return false;
				}
				
				// ジョブログ送信
				if ((m_JobLogInformation == null && obj.JobLogInformation != null) || (m_JobLogInformation != null && obj.JobLogInformation == null)) { 
					return false;
				}
				if (m_JobLogInformation != null && obj.JobLogInformation != null && !obj.JobLogInformation.Equals(m_JobLogInformation)) {
					return false;
				}
				
				// アカウント管理
				if ((m_AccountMapOperationMethod == null && obj.AccountMapOperationMethod != null) || (m_AccountMapOperationMethod != null && obj.AccountMapOperationMethod == null)) { 
					return false;
				}
				if (m_AccountMapOperationMethod != null && obj.AccountMapOperationMethod != null && !obj.AccountMapOperationMethod.Equals(m_AccountMapOperationMethod)) {
					return false;
				}
				
				// 入力機器情報
				if ((m_InputDeviceInformation == null && obj.InputDeviceInformation != null) || (m_InputDeviceInformation != null && obj.InputDeviceInformation == null)) { 
					return false;
				}
				if (m_InputDeviceInformation != null && obj.InputDeviceInformation != null && !obj.InputDeviceInformation.Equals(m_InputDeviceInformation)) {
					return false;
				}
				// Reached only when all twenty fields matched in null state and value.
				return true;
			} else {
				// Reached only when the argument is null.
				return false;
			}
		}			
			
		/// <summary>
		/// バージョン情報ノード
		/// </summary>
		public FunctionVersion FunctionVersion {
			// Returns the stored reference itself, so changes made through it affect this object;
			// take a Clone first when an independent copy is needed.
			get {
				return m_FunctionVersion;
			}
			set {
				// Stores the given reference without copying or checking it, so the caller and
				// this object share the node and null is accepted.
				m_FunctionVersion = value;
			}
		}
			
		/// <summary>
		/// レスポンスノード
		/// </summary>
		public Result Result {
			get {
				return m_Result;
			}
			set {
				m_Result = value;
			}
		}
			
		/// <summary>
		/// 取得情報指定
		/// </summary>
		public string DeviceInfoType {
			get {
				return m_DeviceInfoType;
			}
			set {
				m_DeviceInfoType = value;
			}
		}
			
		/// <summary>
		/// 機器情報
		/// </summary>
		public DeviceInformation DeviceInformation {
			get {
				return m_DeviceInformation;
			}
			set {
				m_DeviceInformation = value;
			}
		}
			
		/// <summary>
		/// スキャナ情報
		/// </summary>
		public ScannerInformation ScannerInformation {
			get {
				return m_ScannerInformation;
			}
			set {
				m_ScannerInformation = value;
			}
		}
			
		/// <summary>
		/// OpenAPI情報
		/// </summary>
		public OpenAPIInformation OpenAPIInformation {
			get {
				return m_OpenAPIInformation;
			}
			set {
				m_OpenAPIInformation = value;
			}
		}
			
		/// <summary>
		/// 認証情報
		/// </summary>
		public AuthenticationInformation AuthenticationInformation {
			get {
				return m_AuthenticationInformation;
			}
			set {
				m_AuthenticationInformation = value;
			}
		}
			
		/// <summary>
		/// パネル情報
		/// </summary>
		public PanelInformation PanelInformation {
			get {
				return m_PanelInformation;
			}
			set {
				m_PanelInformation = value;
			}
		}
			
		/// <summary>
		/// ネットワーク情報
		/// </summary>
		public NetworkInformation NetworkInformation {
			get {
				return m_NetworkInformation;
			}
			set {
				m_NetworkInformation = value;
			}
		}
			
		/// <summary>
		/// スキャナ機能情報
		/// </summary>
		public ScanFunctionInformation ScanFunctionInformation {
			get {
				return m_ScanFunctionInformation;
			}
			set {
				m_ScanFunctionInformation = value;
			}
		}
			
		/// <summary>
		/// 管理者連絡先情報
		/// </summary>
		public UserContact UserContact {
			get {
				return m_UserContact;
			}
			set {
				m_UserContact = value;
			}
		}
			
		/// <summary>
		/// オプション機能情報
		/// </summary>
		public SupportFunction SupportFunction {
			get {
				return m_SupportFunction;
			}
			set {
				m_SupportFunction = value;
			}
		}
			
		/// <summary>
		/// HDD情報
		/// </summary>
		public HDD HDD {
			get {
				return m_HDD;
			}
			set {
				m_HDD = value;
			}
		}
			
		/// <summary>
		/// 認証端末情報
		/// </summary>
		public AuthenticationDeviceList AuthenticationDeviceList {
			get {
				return m_AuthenticationDeviceList;
			}
			set {
				m_AuthenticationDeviceList = value;
			}
		}
			
		/// <summary>
		/// 機能適用状態情報
		/// </summary>
		public Capability Capability {
			get {
				return m_Capability;
			}
			set {
				m_Capability = value;
			}
		}
			
		/// <summary>
		/// プリント機能
		/// </summary>
		public PrintFunctionInformation PrintFunctionInformation {
			get {
				return m_PrintFunctionInformation;
			}
			set {
				m_PrintFunctionInformation = value;
			}
		}
			
		/// <summary>
		/// 入力可能文字数制限
		/// </summary>
		public string InputStringLimitation {
			get {
				return m_InputStringLimitation;
			}
			set {
				// Accepts any string, including null or text that is not a number; no limit is
				// parsed or enforced here.
				m_InputStringLimitation = value;
			}
		}
			
		/// <summary>
		/// ジョブログ送信
		/// </summary>
		public JobLogInformation JobLogInformation {
			get {
				return m_JobLogInformation;
			}
			set {
				m_JobLogInformation = value;
			}
		}
			
		/// <summary>
		/// アカウント管理
		/// </summary>
		public string AccountMapOperationMethod {
			get {
				return m_AccountMapOperationMethod;
			}
			set {
				m_AccountMapOperationMethod = value;
			}
		}
			
		/// <summary>
		/// 入力機器情報
		/// </summary>
		public InputDeviceInformation InputDeviceInformation {
			get {
				return m_InputDeviceInformation;
			}
			set {
				// Like every setter here, it only stores the reference; clearing a section is done
				// by assigning null, which Clone and Equals both treat as an absent node.
				m_InputDeviceInformation = value;
			}
		}
	}
}
