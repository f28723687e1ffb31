/*
 * Groups two optional sub-settings for a pull-print message, a protocol setting and a
 * pull-function setting, each of which may be null. Clone copies whichever are present through
 * their own Clone methods. Equals checks them in order, treating null as equal only to null and
 * otherwise using each type's own Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;

using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// [プルプリント]へメッセージ設定する情報
    /// </summary>
    public class PullPrint
    {
        #region メンバ変数定義
        /// <summary>
        /// OpenAPI用プロトコル設定追加
        /// </summary>
        private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
        /// <summary>
        /// Pull機能
        /// </summary>
        private PullFunction m_PullFunction;
        #endregion

        #region プロパティ定義
        /// <summary>
        /// XmlSerializer names this child element after the property, because no attribute is
        /// applied.
        /// </summary>
        public OpenAPIProtocolSetting OpenAPIProtocolSetting
        {
            get
            {
                return m_OpenAPIProtocolSetting;
            }
            set
            {
                m_OpenAPIProtocolSetting = value;
            }
        }
        public PullFunction PullFunction
        {
            get
            {
                return m_PullFunction;
            }
            set
            {
                m_PullFunction = value;
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PullPrint()
        {
            // メンバ変数の初期化
            m_OpenAPIProtocolSetting = null;
            // Both members start null, so Clone and Equals must cope with absent settings.
            m_PullFunction = null;
        }

        /// <summary>
        /// オブジェクトを複製する
        /// </summary>
        /// <returns>複製されたオブジェクトを返す</returns>
        public PullPrint Clone()
        {
            //戻り値の初期化
            PullPrint ret = new PullPrint();

            //引数より内容をセット
            // OpenAPI用プロトコル設定追加
            if (m_OpenAPIProtocolSetting != null)
            {
                // Only a present setting is cloned, and an absent one stays null in the copy.
                ret.OpenAPIProtocolSetting = m_OpenAPIProtocolSetting.Clone();
            }
            // Pull機能
            if (m_PullFunction != null)
            {
                ret.PullFunction = m_PullFunction.Clone();
            }

            return ret;
        }

        /// <summary>
        /// 等価比較を行う
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:等価 / false:不等価</returns>
        public bool Equals(PullPrint obj)
        {
            // チェック対象オブジェクトのチェック
            if (obj == null)
            {
                // Comparing against null yields false.
                return false;
            }

            // 持つ変数が等しいか確認
            // OpenAPI用プロトコル設定追加
            if ((this.m_OpenAPIProtocolSetting == null && obj.OpenAPIProtocolSetting != null) ||
                (this.m_OpenAPIProtocolSetting != null && obj.OpenAPIProtocolSetting == null))
            {
                // One side null and the other set counts as a difference.
                return false;
            }

            if ((this.m_OpenAPIProtocolSetting != null && obj.OpenAPIProtocolSetting != null) &&
                (!obj.OpenAPIProtocolSetting.Equals(this.m_OpenAPIProtocolSetting)))
            {
                // With both present, equality is decided by OpenAPIProtocolSetting.Equals on obj's
                // member.
                return false;
            }
            // Pull機能
            if ((this.m_PullFunction == null && obj.PullFunction != null) ||
                (this.m_PullFunction != null && obj.PullFunction == null))
            {
                return false;
            }

            if ((this.m_PullFunction != null && obj.PullFunction != null) &&
                (!obj.PullFunction.Equals(this.m_PullFunction)))
            {
                // The pull-function check runs only after the protocol settings matched, and any
                // mismatch returns false at once.
                return false;
            }

            // True when both members are null on both sides or equal.
            return true;
        }


    }
}
