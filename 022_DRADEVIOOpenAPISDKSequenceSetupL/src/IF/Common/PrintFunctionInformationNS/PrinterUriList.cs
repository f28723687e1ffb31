/*
 * Holds a list of PrinterUri objects in a plain array, which XML serialization writes as repeated
 * PrinterUri elements. Add and RemoveAt rebuild the array and clone every element they keep, so
 * objects a caller got from PrinterUri before the call are no longer the ones in the list
 * afterwards. Clone and Equals walk the array and delegate to PrinterUri.Clone and
 * PrinterUri.Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    //中身が配列のクラスやintやdouble などはコレクションクラスを生成**********************************
    //  PrinterUri用のコレクションクラス***************************************************
    public class PrinterUriList
    {
        private PrinterUri[] m_PrinterUri;

        public PrinterUriList()
        {
            this.m_PrinterUri = null;
        }

        /// <summary>
        /// Takes the caller's array by reference without copying, so changes the caller makes to
        /// that array or its elements show up here.
        /// </summary>
        public PrinterUriList(PrinterUri[] printerUri)
        {
            this.m_PrinterUri = printerUri;
        }

        /// <summary>
        /// Null slots stay null; every other element gets its own copy through PrinterUri.Clone.
        /// </summary>
        public PrinterUriList Clone()
        {
            PrinterUriList ret = new PrinterUriList();
            if (this.m_PrinterUri != null)
            {
                ret.PrinterUri = new PrinterUri[this.m_PrinterUri.Length];
                for (int i = 0; i < this.m_PrinterUri.Length; i++)
                {
                    if (this.m_PrinterUri[i] != null)
                    {
                        ret.PrinterUri[i] = this.m_PrinterUri[i].Clone();
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Equal only when both arrays are null, or when they have the same length and each index
        /// holds either two nulls or entries that PrinterUri.Equals reports equal. Order matters.
        /// </summary>
        public bool Equals(PrinterUriList obj)
        {
            if (obj != null)
            {
                // 自信のそれぞれのメンバをチェックし、値を返す
                if (obj != null)
                {
                    if ((this.m_PrinterUri == null && obj.PrinterUri != null)
                     || (this.m_PrinterUri != null && obj.PrinterUri == null))
                    {
                        return false;
                    }
                    if (this.m_PrinterUri != null && obj.PrinterUri != null)
                    {
                        if (this.m_PrinterUri.Length != obj.PrinterUri.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_PrinterUri.Length; i++)
                        {
                            if ((this.m_PrinterUri[i] == null && obj.PrinterUri[i] != null)
                             || (this.m_PrinterUri[i] != null && obj.PrinterUri[i] == null))
                            {
                                return false;
                            }
                            if (this.m_PrinterUri[i] != null && obj.PrinterUri[i] != null)
                            {
                                if (obj.PrinterUri[i].Equals(this.m_PrinterUri[i]) == false)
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
        /// The target is cloned before it is stored, so it must not be null, and later edits to the
        /// caller's object do not reach the list. Returns the new element's index; for example, the
        /// first Add to a null list returns 0.
        /// </summary>
        public int Add(PrinterUri target)
        {
            if (this.m_PrinterUri == null)
            {
                this.m_PrinterUri = new PrinterUri[0];
            }
            PrinterUri[] temp1 = new PrinterUri[this.m_PrinterUri.Length + 1];
            for (int i = 0; i < this.m_PrinterUri.Length; i++)
            {
                if (this.m_PrinterUri[i] != null)
                {
                    temp1[i] = this.m_PrinterUri[i].Clone();
                }
            }
            temp1[this.m_PrinterUri.Length] = target.Clone();
            this.m_PrinterUri = temp1;
            return this.m_PrinterUri.Length - 1;
        }

        /// <summary>
        /// A null list or an out-of-range index is ignored. Removing index 0 from a two-item list
        /// yields a one-item array holding a clone of the former second item.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_PrinterUri == null)
            {
                return;
            }
            if ((target < 0) || (target >= this.m_PrinterUri.Length))
            {
                return;
            }
            int count = 0;
            PrinterUri[] temp1 = new PrinterUri[this.m_PrinterUri.Length - 1];
            for (int i = 0; i < this.m_PrinterUri.Length; i++)
            {
                if (target != i)
                {
                    if ((this.m_PrinterUri[i] != null) && (count < temp1.Length))
                    {
                        temp1[count] = this.m_PrinterUri[i].Clone();
                    }
                    count++;
                }
            }
            this.m_PrinterUri = temp1;
        }

        /// <summary>
        /// Count as text, "0" for a null list; assigned values are discarded.
        /// </summary>
        public String ArraySize
        {
            get
            {
                if (this.m_PrinterUri == null)
                {
                    return "0";
                }
                return this.m_PrinterUri.Length.ToString();
            }
            set
            {
                //配列サイズを設定する操作はサポートしない
            }
        }

        [XmlElement("PrinterUri")]
        public PrinterUri[] PrinterUri
        {
            get { return this.m_PrinterUri; }
            set { this.m_PrinterUri = value; }
        }

    }
}
