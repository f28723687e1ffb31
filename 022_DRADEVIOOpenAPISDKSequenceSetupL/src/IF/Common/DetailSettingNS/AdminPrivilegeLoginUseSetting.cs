/*
 * Holds a single Enable string, which Clone copies and Equals compares with a null-aware, ordinal
 * check. The text is stored exactly as given, so "1" and "ON" are treated as different values.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// <para>[A]AdminPrivilegeLoginUseSettingクラス</para>
    /// <para>[B]機  能：疑似管理者を作成機能の設定情報を管理するクラス</para>
    /// <para>[C]備  考：なし</para>
    /// </summary>
    public class AdminPrivilegeLoginUseSetting
    {
        #region メンバ
        /// <summary>
        /// 疑似管理者を作成機能の設定
        /// </summary>
        private string m_Enable;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>[A]AdminPrivilegeLoginUseSettingクラスのコンストラクタ</para>
        /// <para>[B]機  能：AdminPrivilegeLoginUseSetting引数無しコンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public AdminPrivilegeLoginUseSetting()
        {
        }
        #endregion

        #region IIOraDevice メンバ
        /// <summary>
        /// <para>[A]Cloneメソッド</para>
        /// <para>[B]機  能：なし</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public AdminPrivilegeLoginUseSetting Clone()
        {
            // The new instance starts with Enable null and then receives the same string
            // reference; because strings are immutable, the copy stays independent.
            AdminPrivilegeLoginUseSetting newAdminPrivilegeLoginUseSetting = new AdminPrivilegeLoginUseSetting();

            //セッティングとコピー
            newAdminPrivilegeLoginUseSetting.Enable = m_Enable;

            return newAdminPrivilegeLoginUseSetting;
        }

        /// <summary>
        /// <para>[A]Equalsメソッド</para>
        /// <para>[B]機  能：比較処理を行う</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public bool Equals(AdminPrivilegeLoginUseSetting obj)
        {
            //１つでも条件がそろわない場合はNGとする
            if (obj != null)
            {
                // A null on one side only makes the two unequal, while null on both sides is a
                // match.
                if (((this.m_Enable == null) && (obj.Enable != null)) ||
                    ((this.m_Enable != null) && (obj.Enable == null)))
                {
                    return false;
                }
                if ((this.m_Enable != null) && (obj.Enable != null))
                {
                    // The comparison is ordinal and case-sensitive: "1" against "1" matches, but
                    // "1" against "0" or " 1" does not.
                    if (!obj.Enable.Equals(this.m_Enable)) return false;
                }
            }
            else return false;

            return true;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 疑似管理者を作成するかどうかノード
        /// (ON/OFF：1/0)
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            // The setter does no validation, so values other than "1" and "0" are kept as given.
            set { m_Enable = value; }
        }
        #endregion
    }
}
