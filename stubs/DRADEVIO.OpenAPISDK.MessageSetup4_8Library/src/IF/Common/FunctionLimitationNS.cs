// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.FunctionLimitationNS
{
    public class ColorPrintDetail
    {
        private string m_PrintDetail;
        private string m_PrintSendDetail;
        private string m_CopyDetail;

        public string PrintDetail { get { return m_PrintDetail; } set { m_PrintDetail = value; } }
        public string PrintSendDetail { get { return m_PrintSendDetail; } set { m_PrintSendDetail = value; } }
        public string CopyDetail { get { return m_CopyDetail; } set { m_CopyDetail = value; } }
    }

    public class ColorSendDetail
    {
        private string m_ScanDetail;
        private string m_FaxDetail;

        public string ScanDetail { get { return m_ScanDetail; } set { m_ScanDetail = value; } }
        public string FaxDetail { get { return m_FaxDetail; } set { m_FaxDetail = value; } }
    }

    public class FunctionLimitation
    {
        private string m_Print;
        private string m_PrintSend;
        private string m_Scan;
        private string m_Copy;
        private string m_Fax;
        private string m_Box;
        private string m_ScanToUsb;
        private string m_AddressManualInput;
        private string m_WebBrowser;
        private string m_PrintColorJobLimit;
        private string m_MobileReception;
        private string m_UsbMemoryReading;
        private OutputLimitation m_OutputLimitation;
        private string m_FileDownload;
        private string m_FileUpload;

        public string Print { get { return m_Print; } set { m_Print = value; } }
        public string PrintSend { get { return m_PrintSend; } set { m_PrintSend = value; } }
        public string Scan { get { return m_Scan; } set { m_Scan = value; } }
        public string Copy { get { return m_Copy; } set { m_Copy = value; } }
        public string Fax { get { return m_Fax; } set { m_Fax = value; } }
        public string Box { get { return m_Box; } set { m_Box = value; } }
        public string ScanToUsb { get { return m_ScanToUsb; } set { m_ScanToUsb = value; } }
        public string AddressManualInput { get { return m_AddressManualInput; } set { m_AddressManualInput = value; } }
        public string WebBrowser { get { return m_WebBrowser; } set { m_WebBrowser = value; } }
        public string PrintColorJobLimit { get { return m_PrintColorJobLimit; } set { m_PrintColorJobLimit = value; } }
        public string MobileReception { get { return m_MobileReception; } set { m_MobileReception = value; } }
        public string UsbMemoryReading { get { return m_UsbMemoryReading; } set { m_UsbMemoryReading = value; } }
        public OutputLimitation OutputLimitation { get { return m_OutputLimitation; } set { m_OutputLimitation = value; } }
        public string FileDownload { get { return m_FileDownload; } set { m_FileDownload = value; } }
        public string FileUpload { get { return m_FileUpload; } set { m_FileUpload = value; } }
    }

    public class OutputLimitation
    {
        private string m_ColorPrint;
        private ColorPrintDetail m_ColorPrintDetail;
        private string m_MonochromePrint;
        private string m_ColorSend;
        private ColorSendDetail m_ColorSendDetail;

        public string ColorPrint { get { return m_ColorPrint; } set { m_ColorPrint = value; } }
        public ColorPrintDetail ColorPrintDetail { get { return m_ColorPrintDetail; } set { m_ColorPrintDetail = value; } }
        public string MonochromePrint { get { return m_MonochromePrint; } set { m_MonochromePrint = value; } }
        public string ColorSend { get { return m_ColorSend; } set { m_ColorSend = value; } }
        public ColorSendDetail ColorSendDetail { get { return m_ColorSendDetail; } set { m_ColorSendDetail = value; } }
    }
}
