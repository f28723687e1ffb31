/*
 * Holds the print-without-authentication setting as a string plus an optional
 * PrintWithoutAuthDetail, whose only value is a ColorLimitation string, and maps both to XML
 * elements of the same names. It has no Clone, so passing an instance around shares its detail
 * object as well.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintWithoutAuthSettingNS
{
    /// <summary>
    /// 認証なし印刷設定
    /// </summary>
    public class PrintWithoutAuthSetting
    {
        #region Member

        /// <summary>
        /// 認証なし印刷
        /// </summary>
        private string m_PrintWithoutAuth;
        
        /// <summary>
        /// 認証なし印刷詳細設定
        /// </summary>
        private PrintWithoutAuthDetail m_PrintWithoutAuthDetail = null;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintWithoutAuthSetting()
        {
            // Only the detail is reset here; PrintWithoutAuth starts as null from its field
            // default, so a new object has both parts absent.
            this.m_PrintWithoutAuthDetail = null;
        }

        #region Properties
        /// <summary>入力物
        /// 認証なし印刷を取得および設定します。
        /// </summary>
        [XmlElement("PrintWithoutAuth")]
        public string PrintWithoutAuth
        {
            get
            {
                return this.m_PrintWithoutAuth;
            }
            set
            {
                this.m_PrintWithoutAuth = value;
            }
        }

        /// <summary>入力物
        /// 認証なし印刷詳細設定を取得および設定します。
        /// </summary>
        [XmlElement("PrintWithoutAuthDetail")]
        public PrintWithoutAuthDetail PrintWithoutAuthDetail
        {
            get
            {
                return this.m_PrintWithoutAuthDetail;
            }
            set
            {
                this.m_PrintWithoutAuthDetail = value;
            }
        }
        #endregion
    }
}
