/*
 * Holds the operator's authentication key for the reboot request as one string. Clone copies it
 * into a new instance, and Equals compares it, with two nulls counting as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS
{
    /// <summary>
    /// 操作者情報
    /// </summary>
    public class OperatorInfo
    {
        #region プライベート変数

        /// <summary>
        /// 認証キー
        /// </summary>        
        private string m_AuthKey;

        #endregion

        #region メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OperatorInfo()
        {
        }

        /// <summary>
        /// クラスの複製を生成する。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public OperatorInfo Clone()
        {
            OperatorInfo target = new OperatorInfo();

            // The key is a string, so assigning the reference gives the copy an independent value.
            target.AuthKey = m_AuthKey;

            return target;
        }

        /// <summary>
        /// 比較対象クラスと等しいかどうかを判定する。
        /// </summary>
        /// <param name="obj">比較対象のクラスのインスタンス</param>
        /// <returns>当クラスを比較対象クラスと比較した結果(true:等しい、false:等しくない)</returns>
        public bool Equals(OperatorInfo obj)
        {
            // A null argument returns false. A null key on one side only is a mismatch, and two
            // keys must match exactly under ordinal, case-sensitive comparison.
            if (obj != null)
            {
                if (((m_AuthKey == null) && (obj.AuthKey != null)) || ((m_AuthKey != null) && (obj.AuthKey == null)))
                {
                    return false;
                }
                if ((m_AuthKey != null) && (obj.AuthKey != null) && (!obj.AuthKey.Equals(m_AuthKey)))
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
        /// 認証キーを設定または取得します。
        /// </summary>
        public string AuthKey
        {
            get
            {
                return m_AuthKey;
            }
            set
            {
                m_AuthKey = value;
            }
        }

        #endregion
    }
}
