/*
 * Holds X and Y sizes as strings without converting or checking them; Clone builds a new instance
 * carrying the same two values, so changing the copy never alters the source.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PanelInformationNS
{
    public class LogicalSize
    {
        private string m_X;
        private string m_Y;

        public LogicalSize()
        {
        }

        public LogicalSize Clone()
        {
            LogicalSize ret = new LogicalSize();
            ret.X = m_X;
            ret.Y = m_Y;

            return ret;
        }

        public string X
        {
            get { return m_X; }
            set { m_X = value; }
        }

        public string Y
        {
            get { return m_Y; }
            set { m_Y = value; }
        }
    }
}
