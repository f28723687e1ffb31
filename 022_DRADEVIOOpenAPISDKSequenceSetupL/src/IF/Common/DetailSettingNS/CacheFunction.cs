/*
 * Wraps one Enable string, with a Clone that carries the same text and an Equals that needs both
 * sides to hold the same value or both null. Nothing converts or checks the text, so the meaning
 * of each value is left to the caller.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// <para>[A]CacheFunctionクラス</para>
    /// <para>[B]機  能：パネルキャッシュ機能の設定情報を管理するクラス</para>
    /// <para>[C]備  考：なし</para>
    /// </summary>
    public class CacheFunction
    {
        #region メンバ
        /// <summary>
        /// パネルキャッシュ機能の設定
        /// </summary>
        private string m_Enable;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>[A]CacheFunctionクラスのコンストラクタ</para>
        /// <para>[B]機  能：CacheFunction引数無しコンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public CacheFunction()
        {
        }
        #endregion

        #region IIOraDevice メンバ
        /// <summary>
        /// <para>[A]Cloneメソッド</para>
        /// <para>[B]機  能：なし</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public CacheFunction Clone()
        {
            // The clone begins with Enable null and then takes the source's string.
            CacheFunction newCacheFunction = new CacheFunction();

            //セッティングとコピー
            newCacheFunction.Enable = m_Enable;

            return newCacheFunction;
        }

        /// <summary>
        /// <para>[A]Equalsメソッド</para>
        /// <para>[B]機  能：比較処理を行う</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public bool Equals(CacheFunction obj)
        {
            //１つでも条件がそろわない場合はNGとする
            if (obj != null)
            {
                // When exactly one side is null the result is false; when both are null the check
                // moves on and the method returns true.
                if (((this.m_Enable == null) && (obj.Enable != null)) || 
                    ((this.m_Enable != null) && (obj.Enable == null)))
                {
                    return false;
                }
                if ((this.m_Enable != null) && (obj.Enable != null))
                {
                    // Exact text is needed: "0" matches "0" but not "00" or "OFF".
                    if (!obj.Enable.Equals(this.m_Enable)) return false;
                }
            }
            else return false;

            return true;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// パネルキャッシュ機能の設定ノード
        /// (ON/OFF：1/0)
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            // Stored as given, so a caller writing "ON" keeps "ON" rather than "1".
            set { m_Enable = value; }
        }
        #endregion
    }
}
