using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// ジョブチケットスキップクラス
    /// </summary>
    public class JobTicketSkip
    {
        #region メンバ変数

        private string m_Enable;

        #endregion

        #region メソッド群

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JobTicketSkip()
        {

        }

        #endregion

        #region プロパティ

        /// <summary>
        /// ＜変更不可＞
        /// true:Enable
        /// false:Disable
        /// NULL:Disable
        /// </summary>
        /// <remarks>
        /// ＜変更不可＞
        /// true:Enable
        /// false:Disable
        /// NULL:Disable
        /// </remarks>
        /// <value>＜変更不可＞
        /// true:Enable
        /// false:Disable
        /// NULL:Disable
        /// </value>
        /// <param name="value">
        /// </param>
        /// <returns>
        /// </returns>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        #endregion
    }
}
