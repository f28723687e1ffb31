/*
 * Groups the copy, print, scan and fax maps of an account, and any of them may be null. Clone
 * builds a new AccountMap and clones each non-null map into it. Equals compares the maps one by
 * one, and a slot matches when both sides are null or both are set and equal.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS
{
    /// <summary>
    /// <para>マップ情報を示します。</para>
    /// </summary>
    public class AccountMap
    {
        // AccountMap
        private CopyMap m_CopyMap;
        private PrintMap m_PrintMap;
        private ScanMap m_ScanMap;
        private FaxMapList m_FaxMapList;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public AccountMap()
        {
            // AccountMap
            this.m_CopyMap = null;
            this.m_PrintMap = null;
            this.m_ScanMap = null;
            this.m_FaxMapList = null;
        }
        /// <summary>
        /// <para>現在のインスタンスを複製した値のインスタンスを生成します。</para>
        /// </summary>
        public AccountMap Clone()
        {
            // The new instance starts with all four maps null, so a null map here stays null in
            // the copy without an else branch.
            AccountMap target = new AccountMap();
            // AccountMap
            if (this.m_CopyMap != null)
            {
                // Each map goes through its own Clone instead of the copy sharing this instance's
                // reference.
                target.CopyMap = this.m_CopyMap.Clone();
            }
            if (this.m_PrintMap != null)
            {
                target.PrintMap = this.m_PrintMap.Clone();
            }
            if (this.m_ScanMap != null)
            {
                target.ScanMap = this.m_ScanMap.Clone();
            }
            if (this.m_FaxMapList != null)
            {
                target.FaxMapList = this.m_FaxMapList.Clone();
            }
            return target;
        }
        /// <summary>
        /// 指定した Object が現在の Object と等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">現在の Object と比較する Object。</param>
        /// <returns>指定した Object が現在の Object と等しい場合は true。それ以外の場合は false。</returns>
        public bool Equals(AccountMap obj)
        {
            // This overload takes an AccountMap, so it is chosen only when the argument's static
            // type is AccountMap; a call through object uses the inherited object.Equals. A null
            // argument returns false at the end.
            if (obj != null)
            {
                // AccountMap
                if ((this.m_CopyMap == null && obj.CopyMap != null) || (this.m_CopyMap != null && obj.CopyMap == null))
                {
                    return false;
                }
                // Reached when both maps are null or both are set, and only the set pair is
                // compared. The comparison calls the argument's map's Equals with this map as its
                // parameter. The same two-step pattern repeats for the print, scan and fax slots.
                if ((this.m_CopyMap != null && obj.CopyMap != null) && (!obj.CopyMap.Equals(this.m_CopyMap)))
                {
                    return false;
                }
                if ((this.m_PrintMap == null && obj.PrintMap != null) || (this.m_PrintMap != null && obj.PrintMap == null))
                {
                    return false;
                }
                if ((this.m_PrintMap != null && obj.PrintMap != null) && (!obj.PrintMap.Equals(this.m_PrintMap)))
                {
                    return false;
                }
                if ((this.m_ScanMap == null && obj.ScanMap != null) || (this.m_ScanMap != null && obj.ScanMap == null))
                {
                    return false;
                }
                if ((this.m_ScanMap != null && obj.ScanMap != null) && (!obj.ScanMap.Equals(this.m_ScanMap)))
                {
                    return false;
                }
                if ((this.m_FaxMapList == null && obj.FaxMapList != null) || (this.m_FaxMapList != null && obj.FaxMapList == null))
                {
                    return false;
                }
                if ((this.m_FaxMapList != null && obj.FaxMapList != null) && (!obj.FaxMapList.Equals(this.m_FaxMapList)))
                {
                    return false;
                }
                // Reached only when all four slots matched. For example, two maps that both leave
                // FaxMapList null and have equal copy, print and scan maps are equal.
                return true;
            }
            return false;
        }

        /// <summary>
        /// <para>コピーマップ情報を取得、または設定します。</para>
        /// </summary>
        public CopyMap CopyMap
        {
            get { return this.m_CopyMap; }
            set { this.m_CopyMap = value; }
        }
        /// <summary>
        /// <para>ドキュメントプリントマップ情報を取得、または設定します。</para>
        /// </summary>
        public PrintMap PrintMap
        {
            get { return this.m_PrintMap; }
            set { this.m_PrintMap = value; }
        }
        /// <summary>
        /// <para>スキャン読み込みマップ情報を取得、または設定します。</para>
        /// </summary>
        public ScanMap ScanMap
        {
            get { return this.m_ScanMap; }
            set { this.m_ScanMap = value; }
        }
        /// <summary>
        /// <para>複数Faxマップ情報のリストを取得、または設定します。</para>
        /// </summary>
        public FaxMapList FaxMapList
        {
            get { return this.m_FaxMapList; }
            set { this.m_FaxMapList = value; }
        }
    }
}
