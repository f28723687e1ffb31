using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ApplicationGroupingSettingNS
{
    /// <summary>
    /// ユーザ認証アプリケーション一括登録用データ
    /// </summary>
    /// <remarks>非公開</remarks>
    public class ApplicationRegistration
    {
        #region "Private Variable"
        /// <summary>
        /// 設定No
        /// </summary>
        private string m_No;
        #endregion

        #region "Constructor"
        /// <summary>
        /// ユーザ認証アプリケーション一括登録用データ
        /// </summary>
        public ApplicationRegistration()
        {
        }
        #endregion


        #region "Public Property"
        /// <summary>
        /// 設定No
        /// </summary>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
        #endregion

    }
}
