/*
 * Wraps one ObtainInfo object and provides copying and comparison that pass through to
 * ObtainInfo's own Clone and Equals after handling the null case. The field starts null and
 * changes only through the property, which stores whatever reference it is given.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.JobLogFunctionNS
{
    using System;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
    
    /// <summary>
    /// JobLogFunctionNS クラス<br/>
    /// 属性情報クラス
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class JobLogFunction
	{
        #region log

		#endregion
        #region メンバ変数
        /// <summary>
		/// ObtainInfo
		/// </summary>
        private ObtainInfo m_ObtainInfo;
		#endregion
		#region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks>
        /// 全てのプロパティの規定値を設定するメソッドです。
		/// Noneが設定されているものについては早期初期化を行わず、必要になった時点で初期処理を行います。
        /// </remarks>
        public JobLogFunction()
        	{
			// The starting value is null, which Clone and Equals treat as a valid state.
			m_ObtainInfo = null;
			}
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public JobLogFunction Clone()
            {
            // 自クラスの新しいインスタンスを生成し、プロパティを全て複製する
            JobLogFunction objReturn = new JobLogFunction();
            
            // A missing ObtainInfo leaves the copy's field null as well.
            if (m_ObtainInfo != null)
            	{
				// The copy holds ObtainInfo's Clone result, not the original reference.
				objReturn.ObtainInfo = m_ObtainInfo.Clone();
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
        public bool Equals(JobLogFunction obj)
            {
			// 引数がnullの場合はfalseを返却する
            if (obj != null)
                {
                // ObtainInfo present on only one side means the two are not equal.
                if ((m_ObtainInfo == null) && (obj.ObtainInfo != null) || (m_ObtainInfo != null) && (obj.ObtainInfo == null)) return false;
                // When both are present, the result is ObtainInfo.Equals, called on obj's value.
                if ((m_ObtainInfo != null) && (obj.ObtainInfo != null) && (!obj.ObtainInfo.Equals(m_ObtainInfo))) return false;
                }
            else
                {
                // 引数がnullだったので、戻り値にfalse
                return false;
                }
            // The case where both are absent also reaches here and counts as equal.
            return true;
            }
		#endregion
		#region プロパティ
        /// <summary>
        /// ObtainInfo
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public ObtainInfo ObtainInfo
			{
            set
                {
				m_ObtainInfo = value;
				}
            get
                {
                return m_ObtainInfo;
				}
			}
		#endregion
		}
}
