/*
 * Holds an authentication screen description: a title string and an optional CustomSetting. Clone
 * copies the title and clones the custom setting when there is one. Equals requires matching
 * titles (ordinal, with two nulls counting as equal) and then matching custom settings, as decided
 * by CustomSetting's own Equals.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS
{
    /// <summary>
    /// 認証情報
    /// </summary>
    public class ScreenAuthentication
    {
        private string m_Title;

        private CustomSetting m_CustomSetting;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ScreenAuthentication()
        {
            // CustomSetting starts null, which Clone and Equals treat as absent. The title also
            // starts null.
            this.m_CustomSetting = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScreenAuthentication(string title, CustomSetting customSetting)
        {
            // Keeps the given CustomSetting by reference rather than copying it.
            this.m_Title = title;
            this.m_CustomSetting = customSetting;
        }
        /// <summary>
        ///	クローンを作成します
        /// </summary>
        public ScreenAuthentication Clone()
        {
            // The title string is shared, while the CustomSetting is cloned only when it exists,
            // because calling Clone on null would throw.
            ScreenAuthentication tmp_screenAuthentication = new ScreenAuthentication();
            tmp_screenAuthentication.Title = m_Title;
            if (null != m_CustomSetting)
            {
                tmp_screenAuthentication.CustomSetting = m_CustomSetting.Clone();
            }
            return tmp_screenAuthentication;
        }

        /// <summary>
        /// 値比較を行います
        /// class内の要素が全て同じであれば true、
        /// それ以外であれば false を返します
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(ScreenAuthentication obj)
        {
            // A null argument returns false. The title is checked before the custom setting.
            if (obj != null)
            {
                // Title
                if ((this.m_Title == null && obj.Title != null)
                    || (this.m_Title != null && obj.Title == null))
                {
                    return false;
                }
                else if (this.m_Title != null && obj.Title != null)
                {
                    if (!obj.Title.Equals(this.m_Title))
                    {
                        return false;
                    }
                }
                // CustomSetting
                if ((this.m_CustomSetting == null && obj.CustomSetting != null)
                    || (this.m_CustomSetting != null && obj.CustomSetting == null))
                {
                    return false;
                }
                else if (this.m_CustomSetting != null && obj.CustomSetting != null)
                {
                    // The result depends on CustomSetting's Equals, called on the other object's
                    // instance with this object's instance as the argument.
                    if (!obj.CustomSetting.Equals(this.m_CustomSetting))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }
        /// <summary>
        /// タイトルのIDを特定するのに使われる
        /// </summary>
        public  string Title
        {
            get
            {
                return this.m_Title;
            }
            set
            {
                this.m_Title = value;
            }
        }

        /// <summary>
        /// カスタマイズを表す
        /// </summary>
        public  CustomSetting CustomSetting
        {
            get
            {
                // Returns the stored instance, so changes made through it alter this object.
                return this.m_CustomSetting;
            }
            set
            {
                this.m_CustomSetting = value;
            }
        }

    }
}
