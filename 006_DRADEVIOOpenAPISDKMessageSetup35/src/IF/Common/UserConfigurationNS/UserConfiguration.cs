/*
 * Pairs a DefaultApplication object and a MyPanel object, both null until set, and makes them
 * copyable and comparable. Clone and Equals handle each object separately: a null is carried over
 * or matched as null, and a present object is handed to its own Clone or Equals. Equals checks
 * DefaultApplication before MyPanel and stops at the first difference.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.UserConfigurationNS
{
    using System;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
    
    /// <summary>
    /// UserConfigurationNS クラス<br/>
    /// 属性情報クラス
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class UserConfiguration
	{
        #region log

		#endregion
        #region メンバ変数
        /// <summary>
		/// DefaultApplication
		/// </summary>
        private DefaultApplication m_DefaultApplication;
		/// <summary>
		/// MyPanel
		/// </summary>
        private MyPanel m_MyPanel;
		#endregion
		#region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks>
        /// 全てのプロパティの規定値を設定するメソッドです。
		/// Noneが設定されているものについては早期初期化を行わず、必要になった時点で初期処理を行います。
        /// </remarks>
        public UserConfiguration()
        	{
			// Both parts begin explicitly as null, the state that Clone and Equals treat as having
			// no object.
			m_DefaultApplication = null;
			m_MyPanel = null;
			}
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public UserConfiguration Clone()
            {
            // 自クラスの新しいインスタンスを生成し、プロパティを全て複製する
            UserConfiguration objReturn = new UserConfiguration();
            
            // When DefaultApplication is absent, the copy's stays null.
            if (m_DefaultApplication != null)
            	{
				// Stores DefaultApplication's Clone result rather than the original reference.
				objReturn.DefaultApplication = m_DefaultApplication.Clone();
				}
            // MyPanel is handled independently, so either part can be present without the other.
            if (m_MyPanel != null)
            	{
				objReturn.MyPanel = m_MyPanel.Clone();
				}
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
        public bool Equals(UserConfiguration obj)
            {
			// 引数がnullの場合はfalseを返却する
            if (obj != null)
                {
                // DefaultApplication on only one side returns false before MyPanel is examined.
                if ((m_DefaultApplication == null) && (obj.DefaultApplication != null) || (m_DefaultApplication != null) && (obj.DefaultApplication == null)) return false;
                // When both are present, DefaultApplication's own Equals decides.
                if ((m_DefaultApplication != null) && (obj.DefaultApplication != null) && (!obj.DefaultApplication.Equals(m_DefaultApplication))) return false;
                // MyPanel follows the same null rule.
                if ((m_MyPanel == null) && (obj.MyPanel != null) || (m_MyPanel != null) && (obj.MyPanel == null)) return false;
                if ((m_MyPanel != null) && (obj.MyPanel != null) && (!obj.MyPanel.Equals(m_MyPanel))) return false;
                }
            else
                {
                // 引数がnullだったので、戻り値にfalse
                return false;
                }
            // Reached when both parts matched, for example for two freshly constructed instances.
            return true;
            }
		#endregion
		#region プロパティ
        /// <summary>
        /// DefaultApplication
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public DefaultApplication DefaultApplication
			{
            // Assignment keeps the given reference; only Clone makes a separate copy.
            set
                {
				m_DefaultApplication = value;
				}
            get
                {
                return m_DefaultApplication;
				}
			}
        /// <summary>
        /// MyPanel
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public MyPanel MyPanel
			{
            // MyPanel is stored by reference as well.
            set
                {
				m_MyPanel = value;
				}
            get
                {
                return m_MyPanel;
				}
			}
		#endregion
		}
}
