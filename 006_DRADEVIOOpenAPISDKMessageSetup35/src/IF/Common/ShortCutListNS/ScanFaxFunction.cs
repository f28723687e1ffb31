/*
 * Holds a single string value, Type, and copies and compares it by value. Clone makes a new
 * instance carrying the same Type. Equals treats two nulls as equal and one null as a mismatch,
 * and treats two strings as equal only when they match ordinally, case included.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ShortCutListNS
{
    using System;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
    
    /// <summary>
    /// ScanFaxFunctionNS クラス<br/>
    /// 属性情報クラス
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class ScanFaxFunction
	{
        #region log

		#endregion
        #region メンバ変数
        /// <summary>
		/// Type
		/// </summary>
        private string m_Type;
		#endregion
		#region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks>
        /// 全てのプロパティの規定値を設定するメソッドです。
		/// Noneが設定されているものについては早期初期化を行わず、必要になった時点で初期処理を行います。
        /// </remarks>
        public ScanFaxFunction()
        	{
			}
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public ScanFaxFunction Clone()
            {
            // 自クラスの新しいインスタンスを生成し、プロパティを全て複製する
            ScanFaxFunction objReturn = new ScanFaxFunction();
            // Sharing the string reference is enough, because strings cannot be changed in place.
            objReturn.Type = this.m_Type;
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
        public bool Equals(ScanFaxFunction obj)
            {
			// 引数がnullの場合はfalseを返却する
            if (obj != null)
                {
                // 文字列
                if ((m_Type == null) && (obj.Type != null) || (m_Type != null) && (obj.Type == null)) return false;
                // "A" against "a" returns false here.
                if ((m_Type != null) && (obj.Type != null) && (!obj.Type.Equals(m_Type))) return false;
                }
            else
                {
                // 引数がnullだったので、戻り値にfalse
                return false;
                }
            // Two new instances, both with a null Type, compare equal.
            return true;
            }
		#endregion
		#region プロパティ
        /// <summary>
        /// Type
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string Type
			{
            // No check is made on the value, so any string or null is stored.
            set
                {
				m_Type = value;
				}
            get
                {
                return m_Type;
				}
			}
		#endregion
		}
}
