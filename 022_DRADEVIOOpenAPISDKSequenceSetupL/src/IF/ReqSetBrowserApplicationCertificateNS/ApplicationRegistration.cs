/*
 * Holds an application ID and a No, both strings, for a browser application certificate request.
 * There is only a parameterless constructor, so both values are set through the properties. Clone
 * copies both strings into a new instance. Equals checks ID before No, with two nulls matching and
 * null against a value failing.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS
{
    /// <summary>
    /// アプリケーション登録情報
    /// </summary>
    public class ApplicationRegistration
    {
        private string m_ID = null;
        private string m_No = null;

        /** コンストラクタ */
        public ApplicationRegistration(){}

        /** 指定したObjectのClone */
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration _comp = new ApplicationRegistration();
            _comp.ID = m_ID;
            _comp.No = m_No;
            return _comp;
        }

        /** 指定したObjectのEquals */
        public bool Equals( ApplicationRegistration obj)
        {
            if (obj == null)
            {
                return false;
            }
            
            // ID is compared before No, so when both differ the method returns at the ID check.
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
                // Ordinal comparison, so "A1" and "a1" are unequal.
                if ( ! obj.No.Equals(m_No))
                {
                    return false;
                }
            }
     
            return true;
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
    }
}
