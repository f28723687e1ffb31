/*
 * Keeps two strings, ID and No, and supports copying and value comparison. Clone builds a new
 * instance holding both values. Equals walks ID then No and stops at the first difference, and a
 * null field equals only a null field. The setters make no check on what they store.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetAccountMapConfigurationNS
{
    using System;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
    
    /// <summary>
    /// ApplicationRegistrationNS クラス<br/>
    /// 属性情報クラス
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class ApplicationRegistration
	{
        #region log

		#endregion
        #region メンバ変数
        /// <summary>
		/// ID
		/// </summary>
        private string m_ID;
		/// <summary>
		/// No
		/// </summary>
        private string m_No;
		#endregion
		#region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks>
        /// 全てのプロパティの規定値を設定するメソッドです。
		/// Noneが設定されているものについては早期初期化を行わず、必要になった時点で初期処理を行います。
        /// </remarks>
        public ApplicationRegistration()
        	{
			}
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public ApplicationRegistration Clone()
            {
            // 自クラスの新しいインスタンスを生成し、プロパティを全て複製する
            ApplicationRegistration objReturn = new ApplicationRegistration();
            // Sharing these string references is enough for an independent copy, because strings
            // are immutable.
            objReturn.ID = this.m_ID;
            objReturn.No = this.m_No;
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
        public bool Equals(ApplicationRegistration obj)
            {
			// 引数がnullの場合はfalseを返却する
            if (obj != null)
                {
                // 文字列
                if ((m_ID == null) && (obj.ID != null) || (m_ID != null) && (obj.ID == null)) return false;
                // Reached only with ID set on both sides, because the line above returns on a
                // one-sided null. The check is ordinal and case-sensitive.
                if ((m_ID != null) && (obj.ID != null) && (!obj.ID.Equals(m_ID))) return false;
                // 文字列
                if ((m_No == null) && (obj.No != null) || (m_No != null) && (obj.No == null)) return false;
                // No gets the same treatment, so "7" and "07" are unequal.
                if ((m_No != null) && (obj.No != null) && (!obj.No.Equals(m_No))) return false;
                }
            else
                {
                // 引数がnullだったので、戻り値にfalse
                return false;
                }
            // Returns true when both fields agree. As a typed overload it does not replace
            // Object.Equals, and the class implements no equality interface, so collections that
            // rely on the default comparer compare references instead.
            return true;
            }
		#endregion
		#region プロパティ
        /// <summary>
        /// ID
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string ID
			{
            // Any value is stored as given, null included.
            set
                {
				m_ID = value;
				}
            get
                {
                return m_ID;
				}
			}
        /// <summary>
        /// No
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string No
			{
            set
                {
				m_No = value;
				}
            get
                {
                return m_No;
				}
			}
		#endregion
		}
}
