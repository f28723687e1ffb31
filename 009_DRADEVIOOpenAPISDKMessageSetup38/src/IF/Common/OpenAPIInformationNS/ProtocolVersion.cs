/*
 * Holds a Major and Minor version pair as strings; Clone copies both into a new instance, and
 * since strings are immutable, changing the copy never alters the source.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.OpenAPIInformationNS
{
    public class ProtocolVersion
    {
        private string m_Major;
        private string m_Minor;

        public ProtocolVersion()
        { }

        public ProtocolVersion Clone()
        {
            ProtocolVersion obj = new ProtocolVersion();

            obj.Major = this.m_Major;
            obj.Minor = this.m_Minor;

            return obj;
        }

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
