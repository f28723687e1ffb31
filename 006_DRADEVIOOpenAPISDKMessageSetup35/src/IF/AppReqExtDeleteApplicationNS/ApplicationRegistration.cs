/*
 * Holds one string value, No, and gives it copying and value comparison. Clone builds a new
 * instance with the same No. Equals treats two instances as equal when both No values are null or
 * both are equal strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtDeleteApplicationNS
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
            // Strings are immutable, so sharing the reference gives the copy an independent value.
            // Setting No on either instance afterwards does not affect the other.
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
                if ((m_No == null) && (obj.No != null) || (m_No != null) && (obj.No == null)) return false;
                // Reached only when both sides are null or both are non-null. string.Equals
                // compares ordinally and case-sensitively, so "A1" and "a1" differ.
                if ((m_No != null) && (obj.No != null) && (!obj.No.Equals(m_No))) return false;
                }
            else
                {
                // 引数がnullだったので、戻り値にfalse
                return false;
                }
            // Two nulls also end here, so two freshly constructed instances compare equal.
            return true;
            }
		#endregion
		#region プロパティ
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
