using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetAccountMapConfigurationNS
{
    /// <summary>
    /// ApplicationRegistrationNS クラス<br/>
    /// 属性情報クラス
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class ApplicationRegistration
	{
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
        /// 比較
		/// 免責：いくつかの場合で値の同一性が考慮できていない場合があります。
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>一致する場合はtrue</returns>
		#endregion
		#region プロパティ
        /// <summary>
        /// ID
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string ID
			{
            set
                {
				// The value is stored as is, with no validation. Null is allowed and is kept as
				// null.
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
