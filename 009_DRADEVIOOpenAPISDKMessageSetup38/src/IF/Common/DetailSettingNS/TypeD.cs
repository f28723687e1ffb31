/*
 * Holds three optional sub-settings for one message target: a protocol setting, a
 * ScanTypeDFunction setting and a searchable-PDF file-name setting, each of which may be null.
 * Clone copies whichever members are present through their own Clone methods. Equals checks the
 * three in declaration order, treating null as equal only to null and otherwise deferring to each
 * member type's Equals, and stops at the first mismatch.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;

using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// [アドレス帳]へメッセージ設定する情報
    /// </summary>
    public class TypeD
    {
        #region メンバ変数定義
        /// <summary>
        /// OpenAPI用プロトコル設定追加
        /// </summary>
        private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
        /// <summary>
        /// Scan to Type-D機能
        /// </summary>
        private ScanTypeDFunction m_ScanTypeDFunction;
        /// <summary>
        /// 可検索PDF機能
        /// </summary>
        private SearchablePdfAdditionalFileName m_SearchablePdfAdditionalFileName;
        #endregion

        #region プロパティ定義
        /// <summary>
        /// Without an XmlElement attribute, XmlSerializer uses the property name as the child
        /// element name.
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
        /// <summary>
        /// The stored reference is returned and replaced directly, so a caller changing the
        /// returned object changes this TypeD as well.
        /// </summary>
        public ScanTypeDFunction ScanTypeDFunction
        {
            get
            {
                return m_ScanTypeDFunction;
            }
            set
            {
                m_ScanTypeDFunction = value;
            }
        }
        public SearchablePdfAdditionalFileName SearchablePdfAdditionalFileName
        {
            get
            {
                return m_SearchablePdfAdditionalFileName;
            }
            set
            {
                m_SearchablePdfAdditionalFileName = value;
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TypeD()
        {
            // メンバ変数の初期化
            m_OpenAPIProtocolSetting = null;
            // All three members start null, so a fresh TypeD carries no settings and compares
            // equal only to another TypeD with every member null.
            m_ScanTypeDFunction = null;
            m_SearchablePdfAdditionalFileName = null;
        }

        /// <summary>
        /// オブジェクトを複製する
        /// </summary>
        /// <returns>複製されたオブジェクトを返す</returns>
        public TypeD Clone()
        {
            //戻り値の初期化
            TypeD ret = new TypeD();

            //引数より内容をセット
            // OpenAPI用プロトコル設定追加
            if (m_OpenAPIProtocolSetting != null)
            {
                // Clone is guarded by the null check. A missing setting stays null in the copy
                // because the constructor already set it so.
                ret.OpenAPIProtocolSetting = m_OpenAPIProtocolSetting.Clone();
            }
            // Scan to Type-D機能
            if (m_ScanTypeDFunction != null)
            {
                ret.ScanTypeDFunction = m_ScanTypeDFunction.Clone();
            }
            // 可検索PDF機能
            if (m_SearchablePdfAdditionalFileName != null)
            {
                // The searchable-PDF setting follows the same rule, so each of the three members
                // is copied independently.
                ret.SearchablePdfAdditionalFileName = m_SearchablePdfAdditionalFileName.Clone();
            }

            return ret;
        }

        /// <summary>
        /// 等価比較を行う
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:等価 / false:不等価</returns>
        public bool Equals(TypeD obj)
        {
            // チェック対象オブジェクトのチェック
            if (obj == null)
            {
                // A null argument makes the comparison false.
                return false;
            }

            // 持つ変数が等しいか確認
            // OpenAPI用プロトコル設定追加
            if ((this.m_OpenAPIProtocolSetting == null && obj.OpenAPIProtocolSetting != null) ||
                (this.m_OpenAPIProtocolSetting != null && obj.OpenAPIProtocolSetting == null))
            {
                // A protocol setting present on one side only is a difference.
                return false;
            }

            if ((this.m_OpenAPIProtocolSetting != null && obj.OpenAPIProtocolSetting != null) &&
                (!obj.OpenAPIProtocolSetting.Equals(this.m_OpenAPIProtocolSetting)))
            {
                // With both present, the result depends on OpenAPIProtocolSetting.Equals, called
                // on obj's member with this one as the argument.
                return false;
            }
            // Scan to Type-D機能
            if ((this.m_ScanTypeDFunction == null && obj.ScanTypeDFunction != null) ||
                (this.m_ScanTypeDFunction != null && obj.ScanTypeDFunction == null))
            {
                // A ScanTypeDFunction present on only one side makes the objects unequal.
                return false;
            }

            if ((this.m_ScanTypeDFunction != null && obj.ScanTypeDFunction != null) &&
                (!obj.ScanTypeDFunction.Equals(this.m_ScanTypeDFunction)))
            {
                // ScanTypeDFunction.Equals decides this member once both are present.
                return false;
            }
            // 可検索PDF機能
            if ((this.m_SearchablePdfAdditionalFileName == null && obj.SearchablePdfAdditionalFileName != null) ||
                (this.m_SearchablePdfAdditionalFileName != null && obj.SearchablePdfAdditionalFileName == null))
            {
                // The searchable-PDF setting is compared last, reached only when the first two
                // members matched.
                return false;
            }

            if ((this.m_SearchablePdfAdditionalFileName != null && obj.SearchablePdfAdditionalFileName != null) &&
                (!obj.SearchablePdfAdditionalFileName.Equals(this.m_SearchablePdfAdditionalFileName)))
            {
                // SearchablePdfAdditionalFileName.Equals decides the last member when both objects
                // hold one.
                return false;
            }

            // True when all three members are null on both sides or equal.
            return true;
        }


    }
}
