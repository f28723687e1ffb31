/*
 * Carries one authentication key string for a delete browser certificate request. Clone copies the
 * string reference, which gives an independent copy because strings are immutable. Equals rejects
 * a null argument, treats two null keys as equal, and otherwise compares the keys ordinally, so
 * case differences count.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS
{
    /// <summary>
    /// 本体の操作者情報
    /// </summary>
    public class OperatorInfo
    {
        private string m_AuthKey;

        public OperatorInfo(){}

        /**
         * 指定したObjectのClone
         *
         * @return Cloneされたインスタンスを返却
         */
        public OperatorInfo Clone()
        {
            OperatorInfo _comp = new OperatorInfo();
            _comp.AuthKey = m_AuthKey;
            return _comp;
        }
        
        /** 指定したObjectのEquals */
        public bool Equals( OperatorInfo obj)
        {
            if (obj == null)
            {
                return false;
            }
            if ( m_AuthKey == null && obj.AuthKey != null)
            {
                return false;
            }
            // A null key against a set key differs, whichever side is null.
            if ( m_AuthKey != null && obj.AuthKey == null)
            {
                return false;
            }
            if ( m_AuthKey != null && obj.AuthKey != null)
            {
                if ( ! obj.AuthKey.Equals(m_AuthKey))
                {
                    return false;
                }
            }
            return true;
        }


        /** 認証鍵 */
		public string AuthKey
        {
            get{
				return m_AuthKey;
			}
            set{
				m_AuthKey = value;
			}
		}
    }
}
