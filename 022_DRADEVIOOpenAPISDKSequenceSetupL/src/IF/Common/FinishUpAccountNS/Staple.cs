/*
 * Holds two staple settings as strings, one for single-point and one for multi-point stapling.
 * Clone copies both values and Equals compares them. Under the default constructor both fields
 * start null, and Equals treats null as equal only to null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FinishUpAccountNS
{

	/// <summary>
	/// ステープル設定クラス
	/// </summary>
	public class Staple
	{
        /// <summary>
		/// ホチキス1箇所留め設定
	    /// </summary>
	    private string m_OnePoint;
	
	    /// <summary>
		/// ホチキス多点設定
	    /// </summary>
	    private string m_MultiPoint;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
		public Staple()
		{
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="onePoint">ホチキス1箇所留め設定</param>
        /// <param name="multiPoint">ホチキス多点設定</param>
        public Staple(
            string onePoint,
            string multiPoint
            )
        {
            // Both values are stored as given. Null or any other text is accepted without checks.
            m_OnePoint = onePoint;
            m_MultiPoint = multiPoint;
        }

        /// <summary>
        /// クローン生成
        /// </summary>
        /// <returns>Stapleオブジェクト</returns>
        public Staple Clone()
        {
            // The new instance starts with both fields null and then receives the source's values.
            // Strings are immutable, so the copy and the original cannot change each other.
            Staple temp = new Staple();
            temp.OnePoint = this.m_OnePoint;
            temp.MultiPoint = this.m_MultiPoint;
            return temp;
        }

        /// <summary>
        /// 内容一致比較処理
        /// </summary>
        /// <param name="obj">Stapleクラス</param>
        /// <returns>true:一致、false：不一致</returns>
        public bool Equals(Staple obj)
        {
            // A null argument returns false without checking either field.
            if (obj != null)
            {
                // Fails when exactly one side's single-point setting is null. Both null moves on
                // to the next check.
                if ((m_OnePoint == null && obj.OnePoint != null) ||
                     (m_OnePoint != null && obj.OnePoint == null))
                {
                    return false;
                }
                // The comparison is ordinal and case-sensitive, so "ON" against "on" returns
                // false.
                if ((m_OnePoint != null && obj.OnePoint != null) && !obj.OnePoint.Equals(m_OnePoint))
                {
                    return false;
                }
                if ((m_MultiPoint == null && obj.MultiPoint != null) ||
                     (m_MultiPoint != null && obj.MultiPoint == null))
                {
                    return false;
                }
                // Multi-point settings are compared in the same way, only when both are set.
                if ((m_MultiPoint != null && obj.MultiPoint != null) && !obj.MultiPoint.Equals(m_MultiPoint))
                {
                    return false;
                }
                // Reached only when both settings matched, with null on the same fields on both
                // sides.
                return true;
            }
            return false;
        }

		/// <summary>
		/// ホチキス1箇所留め設定
		/// </summary>
		public string OnePoint
		{
			// The setter stores any string, including null, without validation.
			set{m_OnePoint = value;}
			get{return m_OnePoint;}
		}

		/// <summary>
		/// ホチキス多点設定
		/// </summary>
		public string MultiPoint
		{
			set{m_MultiPoint = value;}
			get{return m_MultiPoint;}
		}
    }
}
