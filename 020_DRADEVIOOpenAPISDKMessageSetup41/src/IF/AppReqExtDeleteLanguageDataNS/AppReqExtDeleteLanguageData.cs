/*
 * Carries a request made of a function version, operator info and a specified-language string, and
 * hands XML conversion to DataModelsBase. Clone builds a new instance: each nested object comes
 * from its own Clone call, and the string is shared. Equals compares the three members in
 * declaration order and stops at the first difference. Nulls on both sides match, and a null on
 * one side only is a mismatch.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteLanguageDataNS{
	public class AppReqExtDeleteLanguageData : CommonLibrary.IF.DataModelsBase {
	#region private fields
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion	m_FunctionVersion;
		private OperatorInfo	m_OperatorInfo;
		private string	m_SpecifiedLanguage;

	#endregion
	#region constructor
		public AppReqExtDeleteLanguageData()
		: base(){
			m_FunctionVersion = null;
			m_OperatorInfo = null;
		}

	#endregion
	#region public methods
		public string XmlSerialize(){
			return base.XmlSerialize();
		}

		/// <summary>
		/// Casts whatever the base returns. A null result passes through as null, and an object of
		/// another type makes the cast throw InvalidCastException.
		/// </summary>
		public AppReqExtDeleteLanguageData XmlDeserialize(string s){
			return (AppReqExtDeleteLanguageData)base.XmlDeserialize(s);
		}

		public AppReqExtDeleteLanguageData Clone() {
			AppReqExtDeleteLanguageData c = new AppReqExtDeleteLanguageData();
			// A null member is skipped, so it stays null in the copy, because the new instance
			// starts with every field null.
			if(m_FunctionVersion != null) {
				c.FunctionVersion = m_FunctionVersion.Clone();
			}
			if(m_OperatorInfo != null) {
				c.OperatorInfo = m_OperatorInfo.Clone();
			}
			c.SpecifiedLanguage = m_SpecifiedLanguage;
			return c;
		}

		public bool Equals(AppReqExtDeleteLanguageData obj) {
			if(obj != null) {
				// && binds tighter than ||, so this tests that exactly one side is null. The next
				// check then calls Equals only when both sides are set.
				if(m_FunctionVersion == null && obj.FunctionVersion != null
				|| m_FunctionVersion != null && obj.FunctionVersion == null) {
					return false;
				}
				if(m_FunctionVersion != null && obj.FunctionVersion != null
				&& !(obj.FunctionVersion.Equals(m_FunctionVersion))) {
					return false;
				}
				if(m_OperatorInfo == null && obj.OperatorInfo != null
				|| m_OperatorInfo != null && obj.OperatorInfo == null) {
					return false;
				}
				if(m_OperatorInfo != null && obj.OperatorInfo != null
				&& !(obj.OperatorInfo.Equals(m_OperatorInfo))) {
					return false;
				}
				if(m_SpecifiedLanguage == null && obj.SpecifiedLanguage != null
				|| m_SpecifiedLanguage != null && obj.SpecifiedLanguage == null) {
					return false;
				}
				if(m_SpecifiedLanguage != null && obj.SpecifiedLanguage != null
				&& !(obj.SpecifiedLanguage.Equals(m_SpecifiedLanguage))) {
					return false;
				}
				return true;
			}
			return false;
		}

	#endregion
	#region public properties accessor
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion {
			get {return m_FunctionVersion;}
			set { m_FunctionVersion = value; }
		}

		public OperatorInfo OperatorInfo {
			get {return m_OperatorInfo;}
			set { m_OperatorInfo = value; }
		}

		public string SpecifiedLanguage {
			get {return m_SpecifiedLanguage;}
			set { m_SpecifiedLanguage = value; }
		}

	#endregion
	}
}
