/*
 * Holds two string settings, Booklet and Other, and copies and compares them by value. Clone
 * rebuilds a new instance from both strings. Equals compares Booklet before Other: two nulls
 * match, null against a value does not, and two values match only when they are identical by
 * ordinal comparison.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FinishUpAccountNS
{
    using System;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
    
    /// <summary>
    /// FoldNS クラス<br/>
    /// 属性情報クラス
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class Fold
	{
        #region log

		#endregion
        #region メンバ変数
        /// <summary>
		/// Booklet
		/// </summary>
        private string m_Booklet;
		/// <summary>
		/// Other
		/// </summary>
        private string m_Other;
		#endregion
		#region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks>
        /// 全てのプロパティの規定値を設定するメソッドです。
		/// Noneが設定されているものについては早期初期化を行わず、必要になった時点で初期処理を行います。
        /// </remarks>
        public Fold()
        	{
			}
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public Fold Clone()
            {
            // 自クラスの新しいインスタンスを生成し、プロパティを全て複製する
            Fold objReturn = new Fold();
            // Copying the string references is enough, because strings cannot be changed in place,
            // so the clone and the original can later be given new values independently.
            objReturn.Booklet = this.m_Booklet;
            objReturn.Other = this.m_Other;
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
        public bool Equals(Fold obj)
            {
			// 引数がnullの場合はfalseを返却する
            if (obj != null)
                {
                // 文字列
                if ((m_Booklet == null) && (obj.Booklet != null) || (m_Booklet != null) && (obj.Booklet == null)) return false;
                // A differing Booklet ends the comparison before Other is examined.
                if ((m_Booklet != null) && (obj.Booklet != null) && (!obj.Booklet.Equals(m_Booklet))) return false;
                // 文字列
                if ((m_Other == null) && (obj.Other != null) || (m_Other != null) && (obj.Other == null)) return false;
                // Other "A" against "a" returns false, because the comparison is case-sensitive.
                if ((m_Other != null) && (obj.Other != null) && (!obj.Other.Equals(m_Other))) return false;
                }
            else
                {
                // 引数がnullだったので、戻り値にfalse
                return false;
                }
            // Two fresh instances, with both fields null, are equal.
            return true;
            }
		#endregion
		#region プロパティ
        /// <summary>
        /// Booklet
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string Booklet
			{
            // There is no validation, so any string, null or empty included, is stored.
            set
                {
				m_Booklet = value;
				}
            get
                {
                return m_Booklet;
				}
			}
        /// <summary>
        /// Other
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string Other
			{
            // Other is stored without any check as well.
            set
                {
				m_Other = value;
				}
            get
                {
                return m_Other;
				}
			}
		#endregion
		}
}
