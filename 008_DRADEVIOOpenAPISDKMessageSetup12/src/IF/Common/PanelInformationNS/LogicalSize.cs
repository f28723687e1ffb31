/*
 * Holds the panel's logical X and Y size as strings for PanelInformation. The values are not
 * parsed or checked.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PanelInformationNS
{
    public class LogicalSize
    {
        private string m_X;
        private string m_Y;

        public LogicalSize()
        {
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
