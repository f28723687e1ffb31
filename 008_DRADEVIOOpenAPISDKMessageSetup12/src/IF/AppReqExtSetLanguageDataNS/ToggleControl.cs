using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// ToggleControlNS クラス<br/>
    /// 属性情報クラス
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class ToggleControl
	{
        #region メンバ変数
        /// <summary>
		/// TrueButtonName
		/// </summary>
        private string m_TrueButtonName;
		/// <summary>
		/// FalseButtonName
		/// </summary>
        private string m_FalseButtonName;
		#endregion
		#region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks>
        /// 全てのプロパティの規定値を設定するメソッドです。
		/// Noneが設定されているものについては早期初期化を行わず、必要になった時点で初期処理を行います。
        /// </remarks>
        public ToggleControl()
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
        /// TrueButtonName
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string TrueButtonName
			{
            set
                {
				m_TrueButtonName = value;
				}
            get
                {
                return m_TrueButtonName;
				}
			}
        /// <summary>
        /// FalseButtonName
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string FalseButtonName
			{
            set
                {
				m_FalseButtonName = value;
				}
            get
                {
                return m_FalseButtonName;
				}
			}
		#endregion
		}
}
