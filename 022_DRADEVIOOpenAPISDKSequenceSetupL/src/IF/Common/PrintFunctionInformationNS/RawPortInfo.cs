/*
 * Holds one raw-port entry as three strings: index, enable state and port number. It can be filled
 * through the three-argument constructor or through the setters. Clone copies the three fields,
 * and Equals matches them in order with ordinal string comparison, counting two nulls as equal.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// RawPortInfo
    /// </summary>
    public class RawPortInfo
    {
        private string m_Index;

        private string m_Enable;

        /// <summary>
        /// Kept as text with no numeric or range check, so "80" and "080" are different values
        /// here.
        /// </summary>
        private string m_PortNo;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public RawPortInfo()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RawPortInfo(string index, string enable, string portNo)
        {
            // Stores the arguments exactly as given, nulls included, with no validation.
            this.m_Index = index;
            this.m_Enable = enable;
            this.m_PortNo = portNo;
        }
        /// <summary>
        /// クローンを作成します
        /// </summary>
        public RawPortInfo Clone()
        {
            // Built through the parameterless constructor and then the setters. The result is the
            // same as calling the three-argument constructor with the current values.
            RawPortInfo tmp_rawPortInfo = new RawPortInfo();
            tmp_rawPortInfo.Index = m_Index;
            tmp_rawPortInfo.Enable = m_Enable;
            tmp_rawPortInfo.PortNo = m_PortNo;
            return tmp_rawPortInfo;
        }

        /// <summary>
        /// 値比較を行います
        /// class内の要素が全て同じであれば true、
        /// それ以外であれば false を返します
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(RawPortInfo obj)
        {
            // A null argument returns false. Index is checked first, then Enable, then PortNo.
            if (obj != null)
            {
                // Index
                if ((this.m_Index == null && obj.Index != null)
                    || (this.m_Index != null && obj.Index == null))
                {
                    return false;
                }
                else if (this.m_Index != null && obj.Index != null)
                {
                    if (!obj.Index.Equals(this.m_Index))
				    {
                        return false;
                    }
                }
                // Enable
                if ((this.m_Enable == null && obj.Enable != null)
                    || (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                else if (this.m_Enable != null && obj.Enable != null)
                {
                    // Enable is compared as text, so "true" and "True" do not match.
                    if (!obj.Enable.Equals(this.m_Enable))
				    {
                        return false;
                    }
                }
                // PortNo
                if ((this.m_PortNo == null && obj.PortNo != null)
                    || (this.m_PortNo != null && obj.PortNo == null))
                {
                    return false;
                }
                else if (this.m_PortNo != null && obj.PortNo != null)
                {
                    if (!obj.PortNo.Equals(this.m_PortNo))
				    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }
        /// <summary>
        /// RawPortInfoの配列要素位置
        /// </summary>
        public  string Index
        {
            get
            {
                // Plain accessors with no checks. Enable and PortNo behave the same way.
                return this.m_Index;
            }
            set
            {
                this.m_Index = value;
            }
        }

        /// <summary>
        /// RawPortInfoの機能有効状態
        /// </summary>
        public  string Enable
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }

        /// <summary>
        /// RawPortInfoのポート番号
        /// </summary>
        public  string PortNo
        {
            get
            {
                return this.m_PortNo;
            }
            set
            {
                this.m_PortNo = value;
            }
        }

    }
}
