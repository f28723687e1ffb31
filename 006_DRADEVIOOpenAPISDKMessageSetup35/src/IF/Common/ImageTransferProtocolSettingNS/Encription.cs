/*
 * Holds three string settings, Enable, Key and Iv, and copies and compares them as a unit. Clone
 * carries all three into a new instance. Equals checks them in that order and returns true only
 * when each pair is either both null or ordinally equal. The class only stores the text; it
 * performs no encryption itself and does not check the values.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ImageTransferProtocolSettingNS
{
    using System;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
    
    /// <summary>
    /// EncriptionNS クラス<br/>
    /// 属性情報クラス
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class Encription
	{
        #region log

		#endregion
        #region メンバ変数
        /// <summary>
		/// Enable
		/// </summary>
        private string m_Enable;
		/// <summary>
		/// Key
		/// </summary>
        private string m_Key;
		/// <summary>
		/// Iv
		/// </summary>
        private string m_Iv;
		#endregion
		#region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks>
        /// 全てのプロパティの規定値を設定するメソッドです。
		/// Noneが設定されているものについては早期初期化を行わず、必要になった時点で初期処理を行います。
        /// </remarks>
        public Encription()
        	{
			}
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public Encription Clone()
            {
            // 自クラスの新しいインスタンスを生成し、プロパティを全て複製する
            Encription objReturn = new Encription();
            // All three strings are copied by reference, so the clone holds the same text. Because
            // strings are immutable, later assignments on one instance do not reach the other.
            objReturn.Enable = this.m_Enable;
            objReturn.Key = this.m_Key;
            objReturn.Iv = this.m_Iv;
			return objReturn;
            }
        /// <summary>
        /// 比較
		/// 免責：いくつかの場合で値の同一性が考慮できていない場合があります。
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>一致する場合はtrue</returns>
        #region 免責
        #endregion
        public bool Equals(Encription obj)
            {
			// 引数がnullの場合はfalseを返却する
            if (obj != null)
                {
                // 文字列
                if ((m_Enable == null) && (obj.Enable != null) || (m_Enable != null) && (obj.Enable == null)) return false;
                // Enable is compared as text, so "true" and "True" count as different.
                if ((m_Enable != null) && (obj.Enable != null) && (!obj.Enable.Equals(m_Enable))) return false;
                // 文字列
                if ((m_Key == null) && (obj.Key != null) || (m_Key != null) && (obj.Key == null)) return false;
                // Key is checked only after Enable has matched, and a null Key never equals an
                // empty one.
                if ((m_Key != null) && (obj.Key != null) && (!obj.Key.Equals(m_Key))) return false;
                // 文字列
                if ((m_Iv == null) && (obj.Iv != null) || (m_Iv != null) && (obj.Iv == null)) return false;
                // Iv follows the same null and exact-text rules.
                if ((m_Iv != null) && (obj.Iv != null) && (!obj.Iv.Equals(m_Iv))) return false;
                }
            else
                {
                // 引数がnullだったので、戻り値にfalse
                return false;
                }
            // All three fields matched, including the case where all three are null on both sides.
            return true;
            }
		#endregion
		#region プロパティ
        /// <summary>
        /// Enable
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string Enable
			{
            // The value is stored as text with no parsing, so any string is accepted.
            set
                {
				m_Enable = value;
				}
            get
                {
                return m_Enable;
				}
			}
        /// <summary>
        /// Key
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string Key
			{
            // The value is kept as given, with no length or format check.
            set
                {
				m_Key = value;
				}
            get
                {
                return m_Key;
				}
			}
        /// <summary>
        /// Iv
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string Iv
			{
            set
                {
				m_Iv = value;
				}
            get
                {
                return m_Iv;
				}
			}
		#endregion
		}
}
