/*
 * Holds one SpecialAddressList from the Common.SpecialAddressListNS namespace and lets callers
 * copy and compare it. Clone and Equals both check for a null list first. After that, they hand
 * the work to SpecialAddressList's own Clone and Equals.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapConfigurationNS
{
    using System;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
    
    /// <summary>
    /// PrintConfigurationNS クラス<br/>
    /// 属性情報クラス
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class PrintConfiguration
	{
        #region log

		#endregion
        #region メンバ変数
        /// <summary>
		/// SpecialAddressList
		/// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SpecialAddressListNS.SpecialAddressList m_SpecialAddressList;
		#endregion
		#region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks>
        /// 全てのプロパティの規定値を設定するメソッドです。
		/// Noneが設定されているものについては早期初期化を行わず、必要になった時点で初期処理を行います。
        /// </remarks>
        public PrintConfiguration()
        	{
			// The list is set to null explicitly; this is the starting state that Clone and Equals
			// check for first.
			m_SpecialAddressList = null;
			}
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public PrintConfiguration Clone()
            {
            // 自クラスの新しいインスタンスを生成し、プロパティを全て複製する
            PrintConfiguration objReturn = new PrintConfiguration();
            
            // Skipped when there is no list, which leaves the copy's list null too.
            if (m_SpecialAddressList != null)
            	{
				// Uses the nested list's Clone result, so the copy does not hold the original
				// reference.
				objReturn.SpecialAddressList = m_SpecialAddressList.Clone();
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
        public bool Equals(PrintConfiguration obj)
            {
			// 引数がnullの場合はfalseを返却する
            if (obj != null)
                {
                // A list on only one side makes the two unequal at once.
                if ((m_SpecialAddressList == null) && (obj.SpecialAddressList != null) || (m_SpecialAddressList != null) && (obj.SpecialAddressList == null)) return false;
                // With lists on both sides, the result rests on SpecialAddressList.Equals.
                if ((m_SpecialAddressList != null) && (obj.SpecialAddressList != null) && (!obj.SpecialAddressList.Equals(m_SpecialAddressList))) return false;
                }
            else
                {
                // 引数がnullだったので、戻り値にfalse
                return false;
                }
            // Two instances that both lack a list are equal, for example two freshly constructed
            // ones.
            return true;
            }
		#endregion
		#region プロパティ
        /// <summary>
        /// SpecialAddressList
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SpecialAddressListNS.SpecialAddressList SpecialAddressList
			{
            // The setter stores the reference it is given, with no copy and no null check.
            set
                {
				m_SpecialAddressList = value;
				}
            get
                {
                return m_SpecialAddressList;
				}
			}
		#endregion
		}
}
