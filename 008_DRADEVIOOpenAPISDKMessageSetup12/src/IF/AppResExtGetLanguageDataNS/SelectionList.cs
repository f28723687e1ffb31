using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS
{
    /// <summary>
    /// SelectionListNS クラス<br/>
    /// 属性情報クラス
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class SelectionList
	{
        #region メンバ変数
        /// <summary>
		/// Selection
		/// </summary>
        private Selection[] m_Selection;
		#endregion
		#region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks>
        /// 全てのプロパティの規定値を設定するメソッドです。
		/// Noneが設定されているものについては早期初期化を行わず、必要になった時点で初期処理を行います。
        /// </remarks>
        public SelectionList()
        	{
			// コレクションを扱っているプロパティ
			m_Selection = null;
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
        /// デバイスやアプリケーションが返す、フィールドのサイズ
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string ArraySize
			{
            // The setter discards its value. The size is always derived from the array.
            set
                {
                }
            get
                {
                if (m_Selection == null)
					{
                    return "0";
					}
				// Returned as a decimal string, for example "4" for four selections.
				return m_Selection.Length.ToString();
				}
			}
        /// <summary>
        /// Selection
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        [XmlElement("Selection")]
        public Selection[] Selection
			{
            set
                {
				// The caller's array is kept by reference, not copied.
				m_Selection = value;
				}
            get
                {
                return m_Selection;
				}
			}
		#endregion
		}
}
