/*
 * Holds the number of an icon to delete, kept as a string. Clone copies that string. Equals
 * matches two null numbers, rejects null against a value, and compares set values ordinally, so
 * "01" and "1" differ.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS
{
    /// <summary>
    /// アイコンの情報
    /// </summary>
    public class Icon
    {
        /// <summary>
        /// Starts null; nothing here checks that it holds digits.
        /// </summary>
        private string m_No = null;

        /** コンストラクタ */
        public Icon(){}

        /** Clone */
        public Icon Clone()
        {
            Icon _comp = new Icon();
            _comp.No = m_No;
            
            return _comp;
        }

        /** 指定したObjectのEquals */
        public bool Equals( Icon obj)
        {
            if (obj == null)
            {
                return false;
            }

            if ( m_No == null && obj.No != null)
            {
                return false;
            }
            if ( m_No != null && obj.No == null)
            {
                return false;
            }
            if ( m_No != null && obj.No != null)
            {
                if ( ! obj.No.Equals(m_No))
                {
                    return false;
                }
            }
            return true;
        }
        
        /** 削除したいアイコンのNo. */
		public string No
        {
            get{
				return m_No;
			}
            set{
				m_No = value;
			}
		}
    }
}
