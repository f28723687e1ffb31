/*
 * Keeps the list of transfer protocols in a string array that stays null until it is supplied by
 * the constructor or the setter, or built up by Add. Each Add or RemoveAt allocates a new array
 * one longer or one shorter and replaces the field, so the order of the remaining entries is
 * preserved. Clone copies into a fresh array, while the constructor and the setter keep the
 * caller's own array. Equals matches lengths and then each position ordinally. ArraySize reports
 * the count as text, and XmlSerializer writes each entry as a repeated TransferProtocol element.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 転送時に使用できるプロトコルの一覧
    /// </summary>
    public class TransferProtocolList
    {
        /// <summary>
        /// Backing array. Null means no list at all. It is not equal to an empty array under
        /// Equals, even though ArraySize reports "0" for both.
        /// </summary>
        private string[] m_TransferProtocol;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public TransferProtocolList()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TransferProtocolList(string[] transferProtocol)
        {
            // The caller's array is kept without copying. Later element writes by the caller are
            // visible here until Add or RemoveAt swaps in a new array.
            this.m_TransferProtocol = transferProtocol;
        }
        /// <summary>
        ///	クローンを作成します
        /// </summary>
        public TransferProtocolList Clone()
        {
            // The copy gets a new array with the same entries in the same order. The two lists can
            // then be changed independently, and sharing the immutable strings does not link them.
            TransferProtocolList tmp_transferProtocolList = new TransferProtocolList();
            if (null != m_TransferProtocol)
            {
                tmp_transferProtocolList.TransferProtocol = new string[m_TransferProtocol.Length];
                for (int index = 0; index < m_TransferProtocol.Length; index++)
                {
                    tmp_transferProtocolList.TransferProtocol[index] = this.m_TransferProtocol[index];
                }
            }
            return tmp_transferProtocolList;
        }

        /// <summary>
        /// 値比較を行います
        /// class内の要素が全て同じであれば true、
        /// それ以外であれば false を返します
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(TransferProtocolList obj)
        {
            // A null argument returns false. This typed overload is only picked when the static
            // type of the argument is TransferProtocolList.
            if (obj != null)
            {
                // TransferProtocol
                if (null != obj)
                {
                    if ((this.m_TransferProtocol == null && obj.TransferProtocol != null)
                        || (this.m_TransferProtocol != null && obj.TransferProtocol == null))
                    {
                        return false;
                    }
                    else if (this.m_TransferProtocol != null && obj.TransferProtocol != null)
                    {
                        // A length mismatch returns false before any element is looked at.
                        if (this.m_TransferProtocol.Length != obj.TransferProtocol.Length)
                        {
                            return false;
                        }
                        for (int index = 0; index < this.m_TransferProtocol.Length; index++)
                        {
                            // A null entry matches only a null entry at the same index. Otherwise
                            // the strings must be ordinally equal, so protocol names that differ
                            // in letter case do not match.
                            if ((this.m_TransferProtocol[index] == null && obj.TransferProtocol[index] != null)
                                || (this.m_TransferProtocol[index] != null && obj.TransferProtocol[index] == null))
                            {
                                return false;
                            }
                            else if (this.m_TransferProtocol[index] != null && obj.TransferProtocol[index] != null)
                            {
                                if (!obj.TransferProtocol[index].Equals(this.m_TransferProtocol[index]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
		        }

                return true;
            }
            return false;
        }
        /// <summary>
        /// 配列の末尾に要素を追加
        /// </summary>
        /// <param name="target">追加するもの</param>
        /// <returns>要素を追加した配列の配置箇所</returns>
        public int Add(string target)
        {
            // The first Add on a null list starts from an empty array, so the first entry lands at
            // index 0 and 0 is returned.
            if (null == this.m_TransferProtocol)
            {
                this.m_TransferProtocol = new string[0];
            }

            // Worked example: from ["p","q"] a length-3 array is made, "p" and "q" keep indexes 0
            // and 1, the target takes index 2, and 2 is returned. A null target is accepted and
            // counted.
            string[] tmp_target = new string[this.m_TransferProtocol.Length + 1];

            for (int index = 0; index < this.m_TransferProtocol.Length; index++)
            {
                // A skipped null entry still ends up null in the new array, because that is the
                // default value of the slot.
                if (null != this.m_TransferProtocol[index])
                {
                    tmp_target[index] = this.m_TransferProtocol[index];
                }
            }

            tmp_target[this.m_TransferProtocol.Length] = target;
            this.m_TransferProtocol = tmp_target;

            return (this.m_TransferProtocol.Length - 1);
        }

        /// <summary>
        /// 任意の位置 (インデックス指定) にある要素を削除
        /// </summary>
        /// <param name="target">削除する要素のインデックス</param>
        /// <returns>なし</returns>
        public void RemoveAt(int target)
        {
            // Nothing happens for a null list or for an index below 0 or at or above the length.
            if (null == this.m_TransferProtocol)
            {
                return;
            }
            if (target < 0 || target >= this.m_TransferProtocol.Length)
            {
                return;
            }

            // cnt tracks the write slot and advances for every kept entry, whether null or not:
            // ["p","q","r"] with target 1 becomes ["p","r"], and removing from a one-element list
            // gives an empty array.
            int cnt = 0;
            string[] tmp_target = new string[this.m_TransferProtocol.Length - 1];
            for (int index = 0; index < this.m_TransferProtocol.Length; index++)
            {
                if (target != index)
                {
                    if (null != this.m_TransferProtocol[index])
                    {
                        if ( cnt < tmp_target.Length)
                        {
                            tmp_target[cnt] = this.m_TransferProtocol[index];
                        }
                    }
                    cnt++;
                }
            }
            // The field now holds the shorter array. An array obtained earlier from the getter
            // still shows the old contents.
            this.m_TransferProtocol = tmp_target;
            return;
        }
        /// <summary>
        /// 配列数を返す
        /// </summary>
        public  string ArraySize
        {
            get
            {
                // Count as text, so callers that need a number must parse it. "0" is returned when
                // the array is null as well as when it is empty.
                if (null == this.m_TransferProtocol)
                {
                    return "0";
                }
                else
                {
                    return this.m_TransferProtocol.Length.ToString();
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// 転送時に使用できるプロトコル
        /// </summary>
        [XmlElement("TransferProtocol")]
        public  string[] TransferProtocol
        {
            get
            {
                // The getter exposes the live array and the setter adopts the given one; neither
                // makes a copy.
                return this.m_TransferProtocol;
            }
            set
            {
                this.m_TransferProtocol = value;
            }
        }

    }
}
