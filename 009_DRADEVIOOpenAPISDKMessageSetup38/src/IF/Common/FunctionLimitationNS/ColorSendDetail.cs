/*
 * Holds two independent strings, scan detail and fax detail, each null until set and returned
 * unchanged by its getter; nothing validates their content.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionLimitationNS
{
    public class ColorSendDetail
    {
        private string m_ScanDetail;
        private string m_FaxDetail;

        public ColorSendDetail()
        {
        }

        public string ScanDetail
        {
            get { return m_ScanDetail; }
            set { m_ScanDetail = value; }
        }

        public string FaxDetail
        {
            get { return m_FaxDetail; }
            set { m_FaxDetail = value; }
        }
    }
}
