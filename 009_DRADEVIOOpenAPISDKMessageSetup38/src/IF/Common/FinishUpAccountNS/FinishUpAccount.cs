/*
 * Groups the finishing options for a document: a Staple object, a punch setting held as a string,
 * and a Fold object. The two object members start as null, so a caller must create and assign them
 * before setting their inner values; the punch string is also null until set, and no value is
 * checked.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FinishUpAccountNS
{
    public class FinishUpAccount
    {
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
            // The explicit nulls only restate field defaults; there is no constructor that accepts
            // values, so all three settings come from the setters.
            m_Staple = null;
            m_Fold = null;
        }

        #region アクセサ

        /// <summary>機能毎のホッチキス設定
        /// <para>ホッチキス機能設定(ｅ.ON/ｄ.OFF)</para>
        /// <para>省略不可</para>
        /// </summary>
        public Staple Staple
        {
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
