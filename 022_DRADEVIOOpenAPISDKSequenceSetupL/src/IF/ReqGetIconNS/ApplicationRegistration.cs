/*
 * Identifies an application registration by a number and an ID, both optional strings, for an icon
 * request. Clone copies both strings into a new instance. Equals compares No first and then ID,
 * returning false at the first null mismatch or unequal value. Two instances with both fields null
 * are equal, while a null argument never is.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS
{
    /// <summary>
    /// アプリ登録No.
    /// IDを設定した場合は対象となる「登録情報」の条件で絞るときのNo.として指定可能
    /// </summary>
    public class ApplicationRegistration
    {
        private string m_No = null;
        private string m_ID = null;

        /** コンストラクタ */
        public ApplicationRegistration()
        {
        }

        /** コンストラクタ */
        public ApplicationRegistration( string no, string id)
        {
            // Either argument may be null; no validation or trimming is done.
            m_No = no;
            m_ID = id;
        }

        /** 指定したObjectのClone */
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration _comp = new ApplicationRegistration();
            _comp.No = m_No;
            _comp.ID = m_ID;
            return _comp;
        }

        /** 指定したObjectのEquals */
        public bool Equals( ApplicationRegistration obj)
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
            
            // Reached only after No has matched, so No "1" with ID "a" against No "1" with ID "b"
            // fails here.
            if ( m_ID == null && obj.ID != null)
            {
                return false;
            }
            if ( m_ID != null && obj.ID == null)
            {
                return false;
            }
            if ( m_ID != null && obj.ID != null)
            {
                if ( ! obj.ID.Equals(m_ID))
                {
                    return false;
                }
            }
            
            return true;
        }

        /** No */
		public string No
        {
            get{
				return m_No;
			}
            set{
				m_No = value;
			}
		}

        /** アプリケーションID */
		public string ID
        {
            get{
				return m_ID;
			}
            set{
				m_ID = value;
			}
		}
    }
}
