/*
 * Wraps one text value, Type, that describes the state of the system box setting. Clone copies
 * that string into a new instance. Equals returns true only for a non-null argument whose Type is
 * ordinally equal to this one or is null when this one is null.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    /// <summary>
    /// SYSTEMボックスの設定状態
    /// </summary>
    public class SystemBoxType
    {
        /// <summary>
        /// Null until set. Equals keeps null distinct from an empty string.
        /// </summary>
        private string m_Type;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public SystemBoxType()
        {
        }

        /// <summary>
        ///	クローンを作成します
        /// </summary>
        public SystemBoxType Clone()
        {
            // The copy shares the same string, and each object's later setter calls affect only
            // that object.
            SystemBoxType tmp_systemBoxType = new SystemBoxType();
            tmp_systemBoxType.Type = m_Type;
            return tmp_systemBoxType;
        }

        /// <summary>
        /// 値比較を行います
        /// class内の要素が全て同じであれば true、
        /// それ以外であれば false を返します
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(SystemBoxType obj)
        {
            if (obj != null)
            {
                // Type
                if ((this.m_Type == null && obj.Type != null)
                    || (this.m_Type != null && obj.Type == null))
                {
                    return false;
                }
                else if (this.m_Type != null && obj.Type != null)
                {
                    // Case-sensitive ordinal match, so values that differ only in letter case are
                    // unequal.
                    if (!obj.Type.Equals(this.m_Type))
                    {
                        return false;
                    }
                }
        
                return true;
            }
            return false;
        }
        /// <summary>
        /// SYSTEM設定の有効状態
        /// </summary>
        public  string Type
        {
            get
            {
                // Plain accessor with no checks on the value.
                return this.m_Type;
            }
            set
            {
                this.m_Type = value;
            }
        }

    }
}
