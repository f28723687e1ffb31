/*
 * Groups three finishing settings (a Staple part, a Punch text value and a Fold part) with a copy
 * method and an equality check. Clone clones the two object parts and shares the string. Equals
 * checks Staple, Punch and Fold in that order and returns false at the first mismatch.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FinishUpAccountNS
{
    public class FinishUpAccount
    {
        /// <summary>
        /// All three start null; nothing here fills them in, so they hold values only after
        /// assignment through the properties.
        /// </summary>
        private Staple m_Staple;
        /// <summary>機能毎のホッチキス設定
        /// <para>ホッチキス機能設定(ｅ.ON/ｄ.OFF)</para>
        /// </summary>
        private string m_Punch;
        /// <summary>機能毎のパンチ設定
        /// </summary>
        private Fold m_Fold;
        /// <summary>機能毎の折り方向の設定
        /// </summary>

        /// <summary>
        /// インスタンス
        /// </summary>
        public FinishUpAccount()
        {
            m_Staple = null;
            m_Fold = null;
        }

        /// <summary>
        /// FinishUpAccount型の内容を複製したインスタンスを返す
        /// </summary>
        public FinishUpAccount Clone()
        {
            FinishUpAccount o = new FinishUpAccount();
            if (null != m_Staple)
            {
                o.Staple = m_Staple.Clone();
            }
            // Punch is a string and is shared rather than cloned, which still gives the copy an
            // independent value.
            o.Punch = m_Punch;
            if (null != m_Fold)
            {
                o.Fold = m_Fold.Clone();
            }

            return o;
        }

        /// <summary>
        /// 指定したFinishUpAccount型の内容と、現在のインスタンスの内容が等しいか比較する
        /// </summary>
        /// <param name="obj">比較対象の FinishUpAccount を指定</param>
        /// <returns>指定した FinishUpAccount と現在のインスタンスの内容が同じならtrue</returns>
        public bool Equals(FinishUpAccount obj)
        {
            // False for a null argument; true when each of the three settings is null on both
            // sides or equal.
            if (null != obj)
            {
                //構造体の比較
                if ((null == m_Staple && null != obj.Staple) ||
                    (null != m_Staple && null == obj.Staple))
                {
                    return false;
                }
                //値の比較
                if (null != m_Staple && null != obj.Staple)
                {
                    if (false == obj.Staple.Equals(m_Staple))
                    {
                        return false;
                    }
                }

                //空要素を含む変数の比較
                if ((null == m_Punch && null != obj.Punch) ||
                    (null != m_Punch && null == obj.Punch))
                {
                    return false;
                }
                //値の比較
                if (null != m_Punch && null != obj.Punch)
                {
                    // The text comparison is ordinal, so a difference in case alone makes two
                    // Punch values unequal.
                    if (false == obj.Punch.Equals(m_Punch))
                    {
                        return false;
                    }
                }

                //構造体の比較
                if ((null == m_Fold && null != obj.Fold) ||
                    (null != m_Fold && null == obj.Fold))
                {
                    return false;
                }
                //値の比較
                if (null != m_Fold && null != obj.Fold)
                {
                    // Fold is reached only if Staple and Punch already matched; its own Equals
                    // makes the final decision.
                    if (false == obj.Fold.Equals(m_Fold))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        #region アクセサ

        /// <summary>機能毎のホッチキス設定
        /// <para>ホッチキス機能設定(ｅ.ON/ｄ.OFF)</para>
        /// <para>省略不可</para>
        /// </summary>
        public Staple Staple
        {
            // The setters store the given reference without copying, so a Staple or Fold assigned
            // here stays shared with the caller.
            set { m_Staple = value; }
            get { return m_Staple; }
        }
        /// <summary>機能毎のパンチ設定
        /// <para>省略不可</para>
        /// </summary>
        public string Punch
        {
            set { m_Punch = value; }
            get { return m_Punch; }
        }
        /// <summary>機能毎の折り方向の設定
        /// <para>省略不可</para>
        /// </summary>
        public Fold Fold
        {
            set { m_Fold = value; }
            get { return m_Fold; }
        }
        #endregion
    }
}
