/*
 * Holds five optional strings: an ID and four values, Standard, Fine, SuperFine and UltraFine,
 * which the existing comments call account IDs. The constructor does nothing, so every field
 * starts null, and each property stores and returns its string with no format or range check.
 * FaxDocumentAccountList keeps an array of these.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS
{
    /// <summary>
    /// FAX原稿データアカウントクラス
    /// </summary>
    public class FaxDocumentAccount
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FaxDocumentAccount()
        {
        }


        #region プロパティ
        /// <summary>
        /// Each backing field is declared right above its property instead of at the top of the
        /// class.
        /// </summary>
        private string m_ID;
        /// <summary>
        /// アカウント情報記録媒体
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private string m_Standard;
        /// <summary>
        /// 標準のアカウントID
        /// </summary>
        public string Standard
        {
            get { return m_Standard; }
            set { m_Standard = value; }
        }

        private string m_Fine;
        /// <summary>
        /// ファインのアカウントID
        /// </summary>
        public string Fine
        {
            get { return m_Fine; }
            set { m_Fine = value; }
        }

        private string m_SuperFine;
        /// <summary>
        /// スーパーファインのアカウントID
        /// </summary>
        public string SuperFine
        {
            get { return m_SuperFine; }
            set { m_SuperFine = value; }
        }

        private string m_UltraFine;
        /// <summary>
        /// 極細のアカウントID
        /// </summary>
        public string UltraFine
        {
            get { return m_UltraFine; }
            set { m_UltraFine = value; }
        }
        #endregion
    }
}
