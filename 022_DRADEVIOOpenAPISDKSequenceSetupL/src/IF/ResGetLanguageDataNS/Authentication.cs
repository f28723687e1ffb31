/*
 * Holds a site title and a CustomSetting, with deep copy and field-by-field value equality. Clone
 * copies the title reference and clones the CustomSetting, so a copy never shares that setting
 * with its source. Equals treats two nulls in the same field as a match and compares present
 * values with their own Equals.
 */
using System;
using System.Xml.Serialization;

using LibCommon = DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{
    /// <summary>
    /// API訪問許可設定
    /// </summary>
    public class Authentication
    {
        #region field

        /// <summary>
        /// Both fields start null; a null title and a null setting are valid states that Clone and
        /// Equals handle.
        /// </summary>
        private string m_Title = null;
        private CustomSetting m_CustomSetting = null;

        #endregion

        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public Authentication()
        {
            m_CustomSetting = null;
        }

        /// <summary>
        /// Constructor with parameter
        /// </summary>
        /// <param name="title">サイトの名前。半角ASCIIコードで64バイト以内</param>
        /// <param name="customSetting">認証方法設定</param>
        public Authentication(string title, CustomSetting customSetting)
        {
            this.m_Title = title;
            // The CustomSetting is stored as given, not copied, so later changes the caller makes
            // to it show through here.
            this.m_CustomSetting = customSetting;
        }

        #endregion

        #region public method

        public Authentication Clone()
        {
            Authentication authentication = new Authentication();
            authentication.Title = this.m_Title;
            if (null != this.m_CustomSetting)
            {
                // Cloning keeps the copy independent of this object; a null setting stays null in
                // the copy.
                authentication.CustomSetting = this.m_CustomSetting.Clone();
            }
            return authentication;
        }

        /// <summary>
        /// The parameter type is Authentication, so this is an overload and does not change
        /// equality for calls made through object.
        /// </summary>
        public bool Equals(Authentication obj)
        {
            if (null != obj)
            {
                // Exactly one side null means unequal; both null passes on to the next field.
                if ((null == this.m_Title && null != obj.Title) ||
                    (null != this.m_Title && null == obj.Title))
                {
                    return false;
                }
                // string.Equals here is ordinal and case-sensitive, so "Site" and "site" compare
                // unequal.
                if ((null != this.m_Title && null != obj.Title) &&
                    !obj.Title.Equals(this.m_Title))
                {
                    return false;
                }
                if ((null == this.m_CustomSetting && null != obj.CustomSetting) ||
                    (null != this.m_CustomSetting && null == obj.CustomSetting))
                {
                    return false;
                }
                if ((null != this.m_CustomSetting && null != obj.CustomSetting) &&
                    !obj.CustomSetting.Equals(this.m_CustomSetting))
                {
                    return false;
                }

                return true;
            }
            else
            {
                // A null argument is never equal, even when both fields of this object are null.
                return false;
            }
        }

        #endregion

        #region property

        /// <summary>
        /// サイトの名前。半角ASCIIコードで64バイト以内
        /// </summary>
        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }

        /// <summary>
        /// 認証方法設定
        /// </summary>
        public CustomSetting CustomSetting
        {
            get { return m_CustomSetting; }
            set { m_CustomSetting = value; }
        }

        #endregion
    }
}
