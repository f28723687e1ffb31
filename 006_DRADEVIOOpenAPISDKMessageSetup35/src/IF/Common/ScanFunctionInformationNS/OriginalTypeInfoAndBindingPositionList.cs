/*
 * Holds scan-function settings in two mutable data holders. OriginalTypeInfo pairs an
 * OriginalTypeList with a PhotoTypeList. BindingPositionList wraps a string array that XML
 * serialization writes as repeated BindingPosition elements. Both types offer a Clone that builds
 * a fresh instance and a typed Equals that treats two nulls as equal and one null as unequal
 * before it compares contents. BindingPositionList reallocates its array on every Add or RemoveAt,
 * so an index returned by Add moves down once an earlier entry is removed.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanFunctionInformationNS
{
    // 原稿情報
    public class OriginalTypeInfo
    {
        /// <summary>
        /// Both members stay null until assigned, and Clone and Equals accept null here.
        /// </summary>
        private OriginalTypeList m_OriginalTypeList;
        private PhotoTypeList m_PhotoTypeList;

        public OriginalTypeInfo()
		{
            m_OriginalTypeList = null;
            m_PhotoTypeList = null;
        }

        // クローン
        public OriginalTypeInfo Clone()
		{
            // The copy takes each list through that list's own Clone, and a null member stays null
            // in the copy.
            OriginalTypeInfo mem = new OriginalTypeInfo();

            // メンバ変数がnullの場合、参照できない為、チェックが必須
            if (m_OriginalTypeList != null)
                mem.OriginalTypeList = m_OriginalTypeList.Clone();
            if (m_PhotoTypeList != null)
                mem.PhotoTypeList = m_PhotoTypeList.Clone();

            return mem;
        }

        //　[==]オペレータのオーバーロードは不可能である為、等価関数を提供
        // 本クラスの等価判定が、以下任意のメンバの条件を各々[＝＝]オペレータの判定条件を採用している場合当メンバ関数を実装とする
        public bool Equals(OriginalTypeInfo obj)
		{
            // A null argument gives false; otherwise each member is checked in turn, and the first
            // mismatch returns false.
            if (obj != null)
            {
                // OriginalTypeList 判定

                // 本クラスと、OriginalTypeListのいずれかがnullの場合
                if ((m_OriginalTypeList == null && obj.OriginalTypeList != null) ||
                    (m_OriginalTypeList != null && obj.OriginalTypeList == null))
                        return false;

                // 本クラスと、OriginalTypeListの両方が非nullの場合
                if (m_OriginalTypeList != null && obj.OriginalTypeList != null)
                {
                    // The comparison calls the argument's list with this instance's list as its
                    // parameter.
                    if (!obj.OriginalTypeList.Equals(this.m_OriginalTypeList))
                        return false;
                }

                // PhotoTypeList 判定

                // 本クラスと、PhotoTypeListのいずれかがnullの場合
                if ((m_PhotoTypeList == null && obj.PhotoTypeList != null) ||
                    (m_PhotoTypeList != null && obj.PhotoTypeList == null))
                        return false;

                // 本クラスと、PhotoTypeListの両方が非nullの場合
                if (m_PhotoTypeList != null && obj.PhotoTypeList != null)
                {
                    if (!obj.PhotoTypeList.Equals(this.m_PhotoTypeList))
                        return false;
                }


                return true;
            }
            return false;
        }

        /// <summary>
        /// The setter stores the reference as given, so two holders sharing one list see each
        /// other's changes; Clone gives an independent copy.
        /// </summary>
        public OriginalTypeList OriginalTypeList
        {
            set { m_OriginalTypeList = value; }
            get { return m_OriginalTypeList; }
        }

        public PhotoTypeList PhotoTypeList
        {
            set { m_PhotoTypeList = value; }
            get { return m_PhotoTypeList; }
        }
    }

    // 原稿設定置位置情報
    public class BindingPositionList
    {
        /// <summary>
        /// Null means no entries, and ArraySize then reports "0".
        /// </summary>
        private string[] m_BindingPosition;

        public BindingPositionList()
		{
        }

        // クローン
        public BindingPositionList Clone()
		{
            BindingPositionList mem = new BindingPositionList();

            // メンバ変数がnullの場合、参照できない為、チェックが必須
            if (m_BindingPosition != null)
            {
                // The copy gets its own array, so Add or RemoveAt on either instance leaves the
                // other's array untouched.
                mem.BindingPosition = new string[m_BindingPosition.Length];
                for (int i = 0; i < m_BindingPosition.Length; i++)
                {
                    mem.BindingPosition[i] = m_BindingPosition[i];
                }
            }

            return mem;
        }

        //　[==]オペレータのオーバーロードは不可能である為、等価関数を提供
        // 本クラスの等価判定が、以下任意のメンバの条件を各々[＝＝]オペレータの判定条件を採用している場合当メンバ関数を実装とする
        public bool Equals(BindingPositionList obj)
		{
            // Two null arrays count as equal, and equal lengths are needed before elements are
            // compared; for example ["A","B"] against ["A","B"] gives true, while ["A"] against
            // ["A","B"] stops at the length check with false.
            if (obj != null)
            {
                if (obj != null)
                {
                    // 配列数が異なる場合false
                    // 本クラスと、BindingPositionのいずれかがnullの場合
                    if ((m_BindingPosition == null && obj.BindingPosition != null) ||
                     (m_BindingPosition != null && obj.BindingPosition == null))
                        return false;

                    // 本クラスと、BindingPositionの両方が非nullの場合
                    if (m_BindingPosition != null && obj.BindingPosition != null)
                    {
                        // 配列長を比較
                        if (m_BindingPosition.Length != obj.BindingPosition.Length)
                        {
                            // 配列長が違うならfalseで即終了
                            return false;
                        }
                        else
                        {
                            // 配列の全要素で[==]を適応していく
                            for (int i = 0; i < m_BindingPosition.Length; i++)
                            {
                                // 本クラスと、BindingPositionのいずれかがnullの場合
                                if ((m_BindingPosition[i] == null && obj.BindingPosition[i] != null) ||
                                (m_BindingPosition[i] != null && obj.BindingPosition[i] == null))
                                    return false;
                                // 本クラスと、BindingPositionの両方が非nullの場合
                                if (m_BindingPosition[i] != null && obj.BindingPosition[i] != null)
                                {
                                    // String.Equals(string) compares ordinally and with case, so
                                    // "a" and "A" differ; a null element matches only another null
                                    // element.
                                    if (!obj.BindingPosition[i].Equals(this.m_BindingPosition[i]))
                                        return false;
                                }
                            }
                        }
                    }

                }
                else
                    return false;

                return true;
            }
            return false;
        }

        // 値追加処理
        // 戻値: 追加後の配列の末尾
        public int Add(string target)
		{
            if (m_BindingPosition == null)
            {
                // Turning null into an empty array lets the first Add produce a one-element array
                // and return index 0.
                m_BindingPosition = new String[0];
            }
            // Each call allocates an array one slot longer and copies every entry, so adding n
            // items costs time that grows with n squared; with two entries already present the new
            // value lands at index 2, and 2 is returned.
            string[] tempList = new string[m_BindingPosition.Length + 1];
            for(int i = 0; i < m_BindingPosition.Length; i++)
            {
                if (m_BindingPosition[i] != null)
                {
                    tempList[i] = m_BindingPosition[i];
                }
            }
            tempList[m_BindingPosition.Length] = target;
            m_BindingPosition = tempList;
            return m_BindingPosition.Length - 1;
        }

        // 値削除処理
        public void RemoveAt(int target)
		{
            if (m_BindingPosition == null)
			{
                return;
			}
            // A negative or too-large index is ignored without an exception, as is a call on an
            // empty list.
            if (target < 0 || target >= m_BindingPosition.Length)
			{
                return;
			}
            int j = 0;
            // Here j is the next write slot in the shorter array and skips the removed position;
            // for example ["A","B","C"] with RemoveAt(1) becomes ["A","C"].
            string[] tempList = new string[m_BindingPosition.Length - 1];
            for (int i = 0; i < m_BindingPosition.Length; i++)
            {
                if (target != i)
                {
                    if (m_BindingPosition[i] != null && j < tempList.Length)
                    {
                        tempList[j] = m_BindingPosition[i];
                    }
                    j++;
                }
            }
            m_BindingPosition = tempList;
        }

        /// <summary>
        /// The count is derived from the array length, and the empty setter discards any assigned
        /// value, so the count cannot drift from the array.
        /// </summary>
        public string ArraySize
        {
            set {}
            get
            {
                if (m_BindingPosition == null)
                {
                    return "0";
                }
                return m_BindingPosition.Length.ToString();
            }
        }

        /// <summary>
        /// Each array entry becomes its own BindingPosition element with no wrapping element, and
        /// the setter keeps the caller's array reference rather than a copy.
        /// </summary>
        [XmlElementAttribute("BindingPosition")]
        public string[] BindingPosition
        {
            set { m_BindingPosition = value; }
            get { return m_BindingPosition; }
        }
    }
}
