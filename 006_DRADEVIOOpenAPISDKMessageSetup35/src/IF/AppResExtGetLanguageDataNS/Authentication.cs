/*
 * Pairs a Title string with an optional CustomSetting object and supports deep copying and value
 * comparison. Clone shares the immutable title string but copies the setting through its own
 * Clone. Equals checks the title first and then the setting.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS
{
    public class Authentication
    {
        #region private member
        private string m_Title;
        private CustomSetting m_CustomSetting;
        #endregion
        #region constructor
        /// <summary>
        /// 初始化Authentication类
        /// </summary>
        public Authentication()
        {
            // Only the setting is reset here. The title starts as null anyway, as every unassigned
            // reference field does.
            m_CustomSetting = null;
        }
        #endregion
        #region public method
        /// <summary>
        /// 对象的复制
        /// </summary>
        /// <returns>Authentication类型</returns>
        public Authentication Clone()
        {
            Authentication theObj = new Authentication();
            theObj.Title = m_Title;
            // A null setting stays null in the copy, since the constructor already left it null.
            if(m_CustomSetting != null){ theObj.CustomSetting = m_CustomSetting.Clone(); }
            return theObj;
        }
        /// <summary>
        /// 对象的比较
        /// </summary>
        /// <param name="obj">Authentication类型</param>
        /// <returns>true : 指定的对象相同 | false : 指定的对象不相同</returns>
        public bool Equals(Authentication obj)
        {
            // Returns false for a null argument. For each member, null against non-null is a
            // mismatch and two nulls match; the title compare is ordinal and case-sensitive.
            if(obj != null){
                if(m_Title == null && obj.Title != null || m_Title != null && obj.Title == null)
                {return false;}
                if(m_Title != null && obj.Title != null && !obj.Title.Equals(m_Title))
                {return false;}

                if(m_CustomSetting == null && obj.CustomSetting != null || m_CustomSetting != null && obj.CustomSetting == null)
                {return false;}
                // Whether two set CustomSetting objects match is left entirely to the argument's
                // CustomSetting.Equals.
                if(m_CustomSetting != null && obj.CustomSetting != null && !obj.CustomSetting.Equals(m_CustomSetting))
                {return false;}

                return true;
            }else{
                return false;
            }
        }
        #endregion
        #region public member
        public string Title
        {
            get { return m_Title;  }
            set { m_Title = value; }
        }
        public CustomSetting CustomSetting
        {
            get { return m_CustomSetting;  }
            set { m_CustomSetting = value; }
        }
        #endregion
    }
}
