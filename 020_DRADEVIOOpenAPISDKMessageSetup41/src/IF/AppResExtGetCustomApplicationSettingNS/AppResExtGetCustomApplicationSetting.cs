/*
 * A container of five members that can be turned into XML text and back: FunctionVersion, Result,
 * a Kind string, an AppButton and an ApplicationGroupingSettingList. Serialization goes through
 * DataModelsBase, and the deserializer only casts the base result to this type. Clone copies each
 * non-null member, calling Clone on the object members and reusing the Kind string as is. Equals
 * compares the five members in the order FunctionVersion, Result, Kind, AppButton and
 * ApplicationGroupingSettingList, and returns false at the first member that is null on one side
 * only or unequal.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
using System.Xml.Serialization;
using System;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetCustomApplicationSettingNS
{
	public class AppResExtGetCustomApplicationSetting : DataModelsBase
	{
		public FunctionVersion FunctionVersion
		{
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}
		private FunctionVersion m_FunctionVersion;
		
		public Result Result
		{
			get { return m_Result; }
			set { m_Result = value; }
		}
		private Result m_Result;
		
		/// <summary>
		/// Kind is plain text and is never checked or parsed here, so any string, including an
		/// empty one, is kept and compared as is.
		/// </summary>
		public string Kind
		{
			get { return m_Kind; }
			set { m_Kind = value; }
		}
		private string m_Kind;
		
		public AppButton AppButton
		{
			get { return m_AppButton; }
			set { m_AppButton = value; }
		}
		private AppButton m_AppButton;
		public ApplicationGroupingSettingList ApplicationGroupingSettingList
		{
			get { return m_ApplicationGroupingSettingList; }
			set { m_ApplicationGroupingSettingList = value; }
		}
		private ApplicationGroupingSettingList m_ApplicationGroupingSettingList;
		/// <summary>
		/// Every member, including Kind, starts as null. A fresh instance therefore differs under
		/// Equals from one whose Kind is set, even to an empty string.
		/// </summary>
		public AppResExtGetCustomApplicationSetting()
		{
			m_FunctionVersion = null;
			m_Result = null;
			m_AppButton = null;
			m_ApplicationGroupingSettingList = null;
			m_Kind = null;
		}

		/// <summary>
		/// Serializer
		/// </summary>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// Deserializer
		/// </summary>
		public AppResExtGetCustomApplicationSetting XmlDeserialize(string s)
		{
			// A null from the base stays null after the cast, while an object of a different type
			// makes the cast throw InvalidCastException.
			return (AppResExtGetCustomApplicationSetting)base.XmlDeserialize(s);
		}
		/// <summary>
		/// Clone
		/// </summary>
		public AppResExtGetCustomApplicationSetting Clone ()
		{
  			// Object members are copied through their own Clone, while Kind is shared by
  			// reference. Sharing the string is enough for an independent copy because .NET strings
  			// are immutable.
  			AppResExtGetCustomApplicationSetting data = new AppResExtGetCustomApplicationSetting();
			if (m_FunctionVersion != null) { data.FunctionVersion = m_FunctionVersion.Clone(); }
			if (m_Result != null) { data.Result = m_Result.Clone(); }
			if (m_Kind != null) { data.Kind = this.m_Kind; }
			if (m_AppButton != null) { data.AppButton = m_AppButton.Clone(); }
			if (m_ApplicationGroupingSettingList != null) { data.ApplicationGroupingSettingList = m_ApplicationGroupingSettingList.Clone(); }
            return data;		
		}
        /// Equals
        public bool Equals(AppResExtGetCustomApplicationSetting obj)
        {
            if (obj != null)
            {
				// Each member gets the same three-way test: present on only one side means
				// unequal, present on both means the member's Equals decides, and absent on both
				// means the test moves on.
				if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) ||
                    (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null && obj.FunctionVersion != null &&
                         !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }

				if ((this.m_Result == null && obj.Result != null) ||
                    (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else if (this.m_Result != null && obj.Result != null &&
                         !obj.Result.Equals(this.m_Result))
                {
                    return false;
                }

				// For Kind, string.Equals does an ordinal, case-sensitive comparison. For example,
				// "Button" and "button" make this method return false.
				if ((this.m_Kind == null && obj.Kind != null) ||
                    (this.m_Kind != null && obj.Kind == null))
                {
                    return false;
                }
                else if (this.m_Kind != null && obj.Kind != null &&
                         !obj.Kind.Equals(this.m_Kind))
                {
                    return false;
                }

				if ((this.m_AppButton == null && obj.AppButton != null) ||
                    (this.m_AppButton != null && obj.AppButton == null))
                {
                    return false;
                }
                else if (this.m_AppButton != null && obj.AppButton != null &&
                         !obj.AppButton.Equals(this.m_AppButton))
                {
                    return false;
                }

				if ((this.m_ApplicationGroupingSettingList == null && obj.ApplicationGroupingSettingList != null) ||
                    (this.m_ApplicationGroupingSettingList != null && obj.ApplicationGroupingSettingList == null))
                {
                    return false;
                }
                else if (this.m_ApplicationGroupingSettingList != null && obj.ApplicationGroupingSettingList != null &&
                         !obj.ApplicationGroupingSettingList.Equals(this.m_ApplicationGroupingSettingList))
                {
                    return false;
                }
                return true;
            }
            // A null argument makes this method return false.
            return false;
        }	

	} // end class AppResExtGetCustomApplicationSetting
} // end namespace
