/*
 * Holds five string values: an ID and one account ID each for Standard, Fine, SuperFine and
 * UltraFine. Clone assigns all five fields directly into a new instance. Equals compares the
 * fields one by one, requiring matching nullness and then equal string values, so two instances
 * are equal only when each of the five fields pairs up. Every field starts null, and the
 * properties store assigned values unchecked.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS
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


        // クローン作成メソッド
        public FaxDocumentAccount Clone()
        {
            // Writes the private fields directly rather than through the properties, which gives
            // the same result with these plain get/set properties. Because strings are immutable,
            // sharing their references with the source does not let one instance change the
            // other's values.
            var faxDocumentAccount = new FaxDocumentAccount();

            faxDocumentAccount.m_ID = m_ID;
            faxDocumentAccount.m_Standard = m_Standard;
            faxDocumentAccount.m_Fine = m_Fine;
            faxDocumentAccount.m_SuperFine = m_SuperFine;
            faxDocumentAccount.m_UltraFine = m_UltraFine;

            return faxDocumentAccount;
        }

        /// <summary>
        /// 等価判定メソッド
        /// </summary>
        /// <param name="obj">判定オブジェクト</param>
        /// <returns>判定結果(true:等価、false:非等価)</returns>
        public bool Equals(FaxDocumentAccount obj)
        {

            // オブジェクトチェック
            if (null != obj)
            {

                // メンバチェック(FaxDocumentAccount)
                if ((null == m_ID && null != obj.ID) ||
                    (null != m_ID && null == obj.ID))
                {
                    // An ID on exactly one side makes the instances unequal. For example, a null
                    // ID here against "A" on obj returns false.
                    return false;
                }
                else if ((null != m_ID && null != obj.ID) &&
                         (!obj.ID.Equals(m_ID)))
                {
                    // When both IDs are present they are compared by ordinal string value, so
                    // values differing only in case do not match.
                    return false;
                }
                // The same null-then-value pattern repeats for Standard, Fine, SuperFine and
                // UltraFine. Each else-if runs only after nullness has matched, so its Equals call
                // never runs on a null.
                if ((null == m_Standard && null != obj.Standard) ||
                    (null != m_Standard && null == obj.Standard))
                {
                    return false;
                }
                else if ((null != m_Standard && null != obj.Standard) &&
                         (!obj.Standard.Equals(m_Standard)))
                {
                    return false;
                }
                if ((null == m_Fine && null != obj.Fine) ||
                    (null != m_Fine && null == obj.Fine))
                {
                    return false;
                }
                else if ((null != m_Fine && null != obj.Fine) &&
                         (!obj.Fine.Equals(m_Fine)))
                {
                    return false;
                }
                if ((null == m_SuperFine && null != obj.SuperFine) ||
                    (null != m_SuperFine && null == obj.SuperFine))
                {
                    return false;
                }
                else if ((null != m_SuperFine && null != obj.SuperFine) &&
                         (!obj.SuperFine.Equals(m_SuperFine)))
                {
                    return false;
                }
                if ((null == m_UltraFine && null != obj.UltraFine) ||
                    (null != m_UltraFine && null == obj.UltraFine))
                {
                    return false;
                }
                else if ((null != m_UltraFine && null != obj.UltraFine) &&
                         (!obj.UltraFine.Equals(m_UltraFine)))
                {
                    return false;
                }
            }
            else
            {
                // A null argument is never equal, even to an instance whose five fields are all
                // null.
                return false;
            }

            // Reached when all five fields pass. Pairs that are both null count as matches, so two
            // new instances compare equal.
            return true;
        }

        #region プロパティ
        /// <summary>
        /// Each field sits beside its property inside the region. It starts null, and its property
        /// stores any assigned value unchanged, null included.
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
