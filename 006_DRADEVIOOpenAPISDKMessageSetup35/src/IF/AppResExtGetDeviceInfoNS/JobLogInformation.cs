/*
 * Wraps a single LogVersion object from the Common.LogVersionNS namespace and gives it copying and
 * comparison that defer to LogVersion's own Clone and Equals. The field starts null and stays null
 * until the property is set. Both methods handle that null case before calling into LogVersion.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetDeviceInfoNS
{
    using System;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
    
    /// <summary>
    /// JobLogInformationNS クラス<br/>
    /// 属性情報クラス
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class JobLogInformation
	{
        #region log

		#endregion
        #region メンバ変数
        /// <summary>
		/// LogVersion
		/// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.LogVersionNS.LogVersion m_LogVersion;
		#endregion
		#region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks>
        /// 全てのプロパティの規定値を設定するメソッドです。
		/// Noneが設定されているものについては早期初期化を行わず、必要になった時点で初期処理を行います。
        /// </remarks>
        public JobLogInformation()
        	{
			}
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public JobLogInformation Clone()
            {
            // 自クラスの新しいインスタンスを生成し、プロパティを全て複製する
            JobLogInformation objReturn = new JobLogInformation();
            
            // With no LogVersion, the copy keeps its null, so a clone of an empty instance still
            // equals the original.
            if (m_LogVersion != null)
            	{
				// The copy receives the result of LogVersion.Clone instead of the same reference.
				objReturn.LogVersion = m_LogVersion.Clone();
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
        public bool Equals(JobLogInformation obj)
            {
			// 引数がnullの場合はfalseを返却する
            if (obj != null)
                {
                // One side null and the other set counts as a mismatch. Two nulls fall through as
                // a match.
                if ((m_LogVersion == null) && (obj.LogVersion != null) || (m_LogVersion != null) && (obj.LogVersion == null)) return false;
                // When both are set, the result is whatever LogVersion's Equals returns, called on
                // obj's value with this instance's value as the argument.
                if ((m_LogVersion != null) && (obj.LogVersion != null) && (!obj.LogVersion.Equals(m_LogVersion))) return false;
                }
            else
                {
                // 引数がnullだったので、戻り値にfalse
                return false;
                }
            return true;
            }
		#endregion
		#region プロパティ
        /// <summary>
        /// LogVersion
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.LogVersionNS.LogVersion LogVersion
			{
            set
                {
				m_LogVersion = value;
				}
            get
                {
                return m_LogVersion;
				}
			}
		#endregion
		}
}
