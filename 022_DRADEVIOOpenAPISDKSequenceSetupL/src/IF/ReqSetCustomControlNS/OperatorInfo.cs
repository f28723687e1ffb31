/*
 * Carries the operator's authentication key string for a custom control request. Clone places the
 * same string in a new instance. Equals returns false for a null argument or a null-versus-set
 * key, returns true for two null keys, and otherwise compares the keys with ordinal string
 * equality.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomControlNS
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
            // Together with the next check, this rejects a null on exactly one side.
            if ( m_AuthKey == null && obj.AuthKey != null)
            {
                return false;
            }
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
