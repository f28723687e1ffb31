/*
 * Holds the protocol version of OpenAPIInformation as separate Major and Minor strings. Neither is
 * parsed, so a caller must convert them before comparing versions.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.OpenAPIInformationNS
{
    public class ProtocolVersion
    {
        private string m_Major;
        private string m_Minor;

        public ProtocolVersion()
        { }

        public string Major
        {
            get { return m_Major; }
            set { m_Major = value; }
        }
        public string Minor
        {
            get { return m_Minor; }
            set { m_Minor = value; }
        }
    }
}
