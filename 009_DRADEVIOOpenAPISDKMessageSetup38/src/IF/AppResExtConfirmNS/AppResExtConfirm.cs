using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtConfirmNS {
	/// <summary>
	/// 応答確認
	///
	/// </summary>
	public class AppResExtConfirm : DataModelsBase {
		/// <summary>
		/// Fields default to null; Item is a string, so it is copied by reference and compared by
		/// value.
		/// </summary>
		private FunctionVersion		m_FunctionVersion;
		private Result				m_Result;
		private string				m_Item;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public AppResExtConfirm() {
			// m_Item is not set here, but as a reference field it already starts as null.
			m_FunctionVersion = null;
			m_Result = null;
		}		

		/// <summary>
		/// Serialize current object.
		/// </summary>
		/// <returns>Serialized XML string.</returns>
		public string XmlSerialize() {
			// Hides the base method; the base class produces the XML.
			return base.XmlSerialize();
		}

		/// <summary>
		/// Create a new object from specified XML string
		/// </summary>
		/// <param name="s">Xml string to be deserialize</param>
		/// <returns>Created object</returns>
		public AppResExtConfirm XmlDeserialize(string s) {
			// The cast throws InvalidCastException if the base class returns an object of another
			// type.
			return (AppResExtConfirm)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Make a copy of this object.
		/// </summary>
		/// <returns>Copied AppResExtConfirm object</returns>
		public AppResExtConfirm Clone() {
			// Nested objects are deep-copied, while the immutable Item string is shared.
			AppResExtConfirm ret = new AppResExtConfirm();
			
			// バージョン情報ノード
			if (m_FunctionVersion != null) {
				ret.FunctionVersion = m_FunctionVersion.Clone();
			}
			
			// レスポンスノード
			if (m_Result != null) {
				ret.Result = m_Result.Clone();
			}
			
			// 確認項目
			ret.Item = m_Item;
			return ret;
		}

		/// <summary>
		/// Compares with other AppResExtConfirm objects to check whether all the xml elements and attributes have 
		/// the same values. 
		/// </summary>
		/// <param name="obj">AppResExtConfirm object to be compared</param>
		/// <returns>Returns true if same.  False otherwise.</returns>
		public bool Equals(AppResExtConfirm obj) {
			// A null argument returns false.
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
				
				// 確認項目
				if ((m_Item == null && obj.Item != null) || (m_Item != null && obj.Item == null)) { 
					return false;
				}
				// Item is compared with ordinal, case-sensitive string Equals.
				if (m_Item != null && obj.Item != null && !obj.Item.Equals(m_Item)) {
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
		/// 確認項目
		/// </summary>
		public string Item {
			get {
				return m_Item;
			}
			set {
				m_Item = value;
			}
		}
	}
}
