using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// ジョブチケットスキップクラス
    /// </summary>
    public class JobTicketSkip
    {
        #region メンバ変数

        /// <summary>
        /// Per the property comment, null counts as Disable like "false", but Equals still treats
        /// null and "false" as different.
        /// </summary>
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

        /// <summary>
        /// 比較処理
        /// </summary>
        /// <remarks>
        /// 本インスタンスと引数が内容が等しいかを比較する。
        /// </remarks>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(JobTicketSkip obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // Null on only one side is a difference, even though both would mean Disable.
                if (m_Enable == null && obj.Enable != null || m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                if (m_Enable != null && obj.Enable != null && !obj.Enable.Equals(m_Enable))
                {
                    return false;
                }
                return true;
            }
            return false;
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
