/*
 * Holds one string flag for WebDAV over SSL and supports copying and comparing it. Clone copies
 * the string reference, which is enough because strings are immutable. Equals treats two nulls as
 * equal and otherwise compares the text ordinally and case-sensitively.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;

using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// 設定情報
    /// </summary>
    public class WebDavSslSetting
    {
        #region メンバ変数定義
        /// <summary>
        /// WebDAV(SSL)機能の有効/無効
        /// </summary>
        private string m_Enable;
        #endregion

        #region プロパティ定義
        /// <summary>
        /// The value is stored exactly as given, with no check against particular values, so any
        /// string or null is accepted.
        /// </summary>
        public string Enable
        {
            get { 
                return m_Enable; 
            }
            set {
                m_Enable = value; 
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WebDavSslSetting()
        {
        }

        /// <summary>
        /// オブジェクトを複製する
        /// </summary>
        /// <returns>複製されたオブジェクトを返す</returns>
        public WebDavSslSetting Clone()
        {
            //戻り値の初期化
            WebDavSslSetting ret = new WebDavSslSetting();

            //引数より内容をセット
            // WebDAV(SSL)機能の有効/無効
            ret.Enable = this.m_Enable;

            // The copy holds the same string, and because strings are immutable, changing one
            // object's Enable later does not affect the other.
            return ret;
        }

        /// <summary>
        /// 等価比較を行う
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:等価 / false:不等価</returns>
        public bool Equals(WebDavSslSetting obj)
        {
            // チェック対象オブジェクトのチェック
            if (obj == null)
            {
                return false;
            }

            // 持つ変数が等しいか確認
            // WebDAV(SSL)機能の有効/無効
            if ((this.m_Enable == null && obj.Enable != null) ||
                (this.m_Enable != null && obj.Enable == null))
            {
                // Null on one side only makes the objects unequal.
                return false;
            }
            else if ((this.m_Enable != null && obj.Enable != null) &&
                (!obj.Enable.Equals(this.m_Enable)))
            {
                // The ordinal, case-sensitive comparison means "true" and "True" differ here.
                return false;
            }

            return true;
        }


    }
}
