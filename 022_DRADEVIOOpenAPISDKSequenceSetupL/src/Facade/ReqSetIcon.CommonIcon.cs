/*
 * Describes how a common icon is registered and converts it to and from the ReqSetIcon CommonIcon
 * element. ToCommonIcon() builds the element with a fixed icon format and picks the registration
 * type from the two flags, with AutoNumbering taking precedence over AllowOverwrite. The overload
 * taking an element reads the type back into the flags and the icon number. Both directions share
 * the three fields, so reading an element and building again reproduces the AutoNumbering,
 * AllowOverwrite and DeniedOverwrite types.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// CommonIcon設定情報クラスです。
    /// </summary>
    public class CommonIcon
    {
        #region メンバ変数

        /// <summary>
        /// AutoNumbering
        /// </summary>
        private bool m_AutoNumbering;

        /// <summary>
        /// AllowOverwrite
        /// </summary>
        private bool m_AllowOverwrite;

        /// <summary>
        /// IconNo
        /// </summary>
        private int m_IconNo;
        #endregion

        #region メソッド

        /// <summary>
        /// CommonIconを機能仕様に変換する
        /// </summary>
        /// <returns>CommonIcon機能仕様</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.CommonIcon ToCommonIcon()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.CommonIcon commonIcon
                = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.CommonIcon();

            commonIcon.Icon = new IF.Common.IconNS.Icon();

            // Width, height, color tone and palette number are always written as these fixed
            // strings, whatever the instance holds.
            commonIcon.Icon.Width = "48";
            commonIcon.Icon.Height = "48";
            commonIcon.Icon.ColorTone = "1";
            commonIcon.Icon.PaletteNo = "1";

            //RegistrationType要素
            commonIcon.RegistrationType = new IF.Common.RegistrationTypeNS.RegistrationType();

            //AutoNumbering属性の設定値がtrueのとき
            if (m_AutoNumbering)
            {
                // With automatic numbering no icon number is written, and AllowOverwrite is
                // ignored entirely.
                commonIcon.RegistrationType.Type = ((int)RegistrationTypeValue.AutoNumbering).ToString();
            }
            else
            {
                // Only manual registration carries the number. For example, IconNo 5 with
                // AllowOverwrite true yields Icon.No 5 as text and the AllowOverwrite type code.
                commonIcon.Icon.No = m_IconNo.ToString();

                //AllowOverwrite属性の設定値がtrueのとき
                if (m_AllowOverwrite)
                {
                    commonIcon.RegistrationType.Type = ((int)RegistrationTypeValue.AllowOverwrite).ToString();
                }
                else
                {
                    commonIcon.RegistrationType.Type = ((int)RegistrationTypeValue.DeniedOverwrite).ToString();
                }
            }

            return commonIcon;
        }

        /// <summary>
        /// 機能仕様をこのインスタンスに設定します。
        /// </summary>
        /// <param name="source">機能仕様</param>
        /// <exception cref="System.ArgumentNullException sourceがnullの場合の例外です。" />
        public void ToCommonIcon(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.CommonIcon source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            //AutoNumbering属性の設定
            if (source.RegistrationType.Type == ((int)RegistrationTypeValue.AutoNumbering).ToString())
            {
                // AllowOverwrite is left as it was here, because an auto-numbered icon does not
                // use it.
                m_AutoNumbering = true;
            }
            else if (source.RegistrationType.Type == ((int)RegistrationTypeValue.AllowOverwrite).ToString())
            {
                m_AutoNumbering = false;
                m_AllowOverwrite = true;
            }
            else
            {
                // Any type other than the two checked above, including DeniedOverwrite or an
                // unrecognized code, clears both flags.
                m_AutoNumbering = false;
                m_AllowOverwrite = false;
            }

            if ((m_AutoNumbering == false) && source.Icon != null && source.Icon.No != null)
            {
                // The icon number is read only for manual registration and only when present;
                // otherwise IconNo keeps its previous value. int.Parse throws FormatException for
                // text that is not an integer.
                m_IconNo = int.Parse(source.Icon.No);
            }
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// AutoNumberingを取得または設定します。
        /// </summary>
        public bool AutoNumbering
        {
            get { return m_AutoNumbering; }
            set { m_AutoNumbering = value; }
        }

        /// <summary>
        /// AllowOverwriteを取得または設定します。
        /// </summary>
        public bool AllowOverwrite
        {
            get { return m_AllowOverwrite; }
            set { m_AllowOverwrite = value; }
        }

        /// <summary>
        /// IconNoを取得または設定します。
        /// </summary>
        public int IconNo
        {
            get { return m_IconNo; }
            set { m_IconNo = value; }
        }
        #endregion
    }
}
