using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtDeleteApplicationNS {
	/// <summary>
	/// 応答アプリケーション削除
	///
	/// </summary>
	public class AppResExtDeleteApplication : DataModelsBase {
		/// <summary>
		/// Fields default to null; Clone and Equals treat a null member as absent, and both must
		/// list the same members.
		/// </summary>
		private FunctionVersion		m_FunctionVersion;
		private Result				m_Result;
		private ApplicationRegistration				m_ApplicationRegistration;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public AppResExtDeleteApplication() {
			m_FunctionVersion = null;
			m_Result = null;
			m_ApplicationRegistration = null;
		}		

		/// <summary>
		/// Serialize current object.
		/// </summary>
		/// <returns>Serialized XML string.</returns>
		public string XmlSerialize() {
			// Hides the base method to give a typed entry point; the base class does the
			// serialization.
			return base.XmlSerialize();
		}

		/// <summary>
		/// Create a new object from specified XML string
		/// </summary>
		/// <param name="s">Xml string to be deserialize</param>
		/// <returns>Created object</returns>
		public AppResExtDeleteApplication XmlDeserialize(string s) {
			// The cast throws InvalidCastException if the base class returns an object of another
			// type.
			return (AppResExtDeleteApplication)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Make a copy of this object.
		/// </summary>
		/// <returns>Copied AppResExtDeleteApplication object</returns>
		public AppResExtDeleteApplication Clone() {
			// Each non-null member is deep-copied with its own Clone; null members stay null in
			// the copy.
			AppResExtDeleteApplication ret = new AppResExtDeleteApplication();
			
			// バージョン情報ノード
			if (m_FunctionVersion != null) {
				ret.FunctionVersion = m_FunctionVersion.Clone();
			}
			
			// レスポンスノード
			if (m_Result != null) {
				ret.Result = m_Result.Clone();
			}
			
			// 対象アプリケーション情報
			if (m_ApplicationRegistration != null) {
				ret.ApplicationRegistration = m_ApplicationRegistration.Clone();
			}
			return ret;
		}

		/// <summary>
		/// Compares with other AppResExtDeleteApplication objects to check whether all the xml elements and attributes have 
		/// the same values. 
		/// </summary>
		/// <param name="obj">AppResExtDeleteApplication object to be compared</param>
		/// <returns>Returns true if same.  False otherwise.</returns>
		public bool Equals(AppResExtDeleteApplication obj) {
			// A null argument returns false, even if all members of this object are null.
			if (obj != null) {
				
				// バージョン情報ノード
				if ((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null)) { 
					return false;
				}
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
				
				// 対象アプリケーション情報
				if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null)) { 
					return false;
				}
				if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(m_ApplicationRegistration)) {
					return false;
				}
				return true;
			} else {
				return false;
			}
		}			
			
		/// <summary>
		/// バージョン情報ノード
		/// </summary>
		public FunctionVersion FunctionVersion {
			get {
				return m_FunctionVersion;
			}
			set {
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
		/// 対象アプリケーション情報
		/// </summary>
		public ApplicationRegistration ApplicationRegistration {
			get {
				return m_ApplicationRegistration;
			}
			set {
				m_ApplicationRegistration = value;
			}
		}
	}
}
