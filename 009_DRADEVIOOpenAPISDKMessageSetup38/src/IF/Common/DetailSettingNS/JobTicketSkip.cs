using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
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

        /// <summary>
        /// クローン作成処理
        /// </summary>
        /// <remarks>
        /// 本インスタンスのクローンを作成し返却する。
        /// </remarks>
        /// <returns>本インスタンスのクローン</returns>
        public JobTicketSkip Clone()
        {
            // Copying the string reference is enough, since strings cannot be changed in place.
            JobTicketSkip c = new JobTicketSkip();
            c.Enable = m_Enable;
            return c;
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
