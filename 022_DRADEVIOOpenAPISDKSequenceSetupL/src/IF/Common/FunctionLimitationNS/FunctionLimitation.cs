using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS
{
    /// <summary>
    /// Output restriction.
    /// (Implementation of TypeDefine: OutputLimitation.)
    /// </summary>
    public class OutputLimitation
    {
        /// <summary>
        /// Color output restriction enforced by an administrator.
        /// (Implementation of EnumTypeDefine: ColorPrint.)
        /// </summary>
        private string m_ColorPrint;
        /// <summary>
        /// Restricted format of color output and, if necessary, which output operations have been restricted.
        /// (Implementation of TypeDefine: ColorPrintDetail.)
        /// </summary>
        private ColorPrintDetail m_ColorPrintDetail;
        /// <summary>
        /// Monochrome output restriction enforced by an administrator.
        /// (Implementation of EnumTypeDefine: MonochromePrint.)
        /// </summary>
        private string m_MonochromePrint;
        /// <summary>
        /// Color transmission restriction enforced by an administrator.
        /// (Implementation of EnumTypeDefine: ColorSend.)
        /// </summary>
        private string m_ColorSend;
        /// <summary>
        /// restricted format of color transmission and, if necessary, specific data to be restricted.
        /// (Implementation of TypeDefine: ColorSendDetail.)
        /// </summary>
        private ColorSendDetail m_ColorSendDetail;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public OutputLimitation()
        {
            // Nested details start null and are only created when set or deserialized.
            m_ColorPrintDetail = null;
            m_ColorSendDetail = null;
        }
        /// <summary>
        /// Copy object.
        /// </summary>
        /// <returns>Copied object.</returns>
        public OutputLimitation Clone()
        {
            OutputLimitation ret = new OutputLimitation();
            ret.ColorPrint = this.m_ColorPrint;
            // Nested details are deep-copied through their own Clone, so editing the copy leaves
            // the original unchanged.
            if (this.m_ColorPrintDetail != null)
            {
                ret.ColorPrintDetail = this.m_ColorPrintDetail.Clone();
            }
            ret.MonochromePrint = this.m_MonochromePrint;
            ret.ColorSend = this.m_ColorSend;
            if (this.m_ColorSendDetail != null)
            {
                ret.ColorSendDetail = this.m_ColorSendDetail.Clone();
            }
            return ret;
        }
        /// <summary>
        /// Comparison.
        /// </summary>
        /// <param name="obj">Compared object.</param>
        /// <returns>Logical conjunction of all members.</returns>
        public bool Equals(OutputLimitation obj)
        {
            if (obj == null)
            {
                return false;
            }
            if ((this.m_ColorPrint == null && obj.ColorPrint != null) || (this.m_ColorPrint != null && obj.ColorPrint == null))
            {
                return false;
            }
            if (this.m_ColorPrint != null && obj.ColorPrint != null && !obj.ColorPrint.Equals(this.m_ColorPrint))
            {
                return false;
            }
            // Nested details follow the same null rule as strings: both null counts as equal, one
            // null does not.
            if ((this.m_ColorPrintDetail == null && obj.ColorPrintDetail != null) || (this.m_ColorPrintDetail != null && obj.ColorPrintDetail == null))
            {
                return false;
            }
            // This delegates to ColorPrintDetail.Equals, which compares its three string fields.
            if (this.m_ColorPrintDetail != null && obj.ColorPrintDetail != null && !obj.ColorPrintDetail.Equals(this.m_ColorPrintDetail))
            {
                return false;
            }
            if ((this.m_MonochromePrint == null && obj.MonochromePrint != null) || (this.m_MonochromePrint != null && obj.MonochromePrint == null))
            {
                return false;
            }
            if (this.m_MonochromePrint != null && obj.MonochromePrint != null && !obj.MonochromePrint.Equals(this.m_MonochromePrint))
            {
                return false;
            }
            if ((this.m_ColorSend == null && obj.ColorSend != null) || (this.m_ColorSend != null && obj.ColorSend == null))
            {
                return false;
            }
            if (this.m_ColorSend != null && obj.ColorSend != null && !obj.ColorSend.Equals(this.m_ColorSend))
            {
                return false;
            }
            if ((this.m_ColorSendDetail == null && obj.ColorSendDetail != null) || (this.m_ColorSendDetail != null && obj.ColorSendDetail == null))
            {
                return false;
            }
            // This delegates to ColorSendDetail.Equals; what it compares is defined in that type.
            if (this.m_ColorSendDetail != null && obj.ColorSendDetail != null && !obj.ColorSendDetail.Equals(this.m_ColorSendDetail))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Color output restriction enforced by an administrator.
        /// (Implementation of EnumTypeDefine: ColorPrint.)
        /// </summary>
        public string ColorPrint { get { return m_ColorPrint; } set { m_ColorPrint = value; } }
        /// <summary>
        /// Restricted format of color output and, if necessary, which output operations have been restricted.
        /// (Implementation of TypeDefine: ColorPrintDetail.)
        /// </summary>
        public ColorPrintDetail ColorPrintDetail { get { return m_ColorPrintDetail; } set { m_ColorPrintDetail = value; } }
        /// <summary>
        /// Monochrome output restriction enforced by an administrator.
        /// (Implementation of EnumTypeDefine: MonochromePrint.)
        /// </summary>
        public string MonochromePrint { get { return m_MonochromePrint; } set { m_MonochromePrint = value; } }
        /// <summary>
        /// Color transmission restriction enforced by an administrator.
        /// (Implementation of EnumTypeDefine: ColorSend.)
        /// </summary>
        public string ColorSend { get { return m_ColorSend; } set { m_ColorSend = value; } }
        /// <summary>
        /// restricted format of color transmission and, if necessary, specific data to be restricted.
        /// (Implementation of TypeDefine: ColorSendDetail.)
        /// </summary>
        public ColorSendDetail ColorSendDetail { get { return m_ColorSendDetail; } set { m_ColorSendDetail = value; } }
    }

    /// <summary>
    /// Adminstrator output restrictions.
    /// (Implementation of TypeDefine: FunctionLimitation.)
    /// </summary>
    public class FunctionLimitation
    {
        /// <summary>
        /// Administrator Print function limitation.
        /// (Implementation of EnumTypeDefine: Print.)
        /// </summary>
        private string m_Print;
        /// <summary>
        /// Administrator PrintSend function limitation.
        /// (Implementation of EnumTypeDefine: PrintSend.)
        /// </summary>
        private string m_PrintSend;
        /// <summary>
        /// Administrator Scan function limitation.
        /// (Implementation of EnumTypeDefine: Scan.)
        /// </summary>
        private string m_Scan;
        /// <summary>
        /// Administrator Copy function limitation.
        /// (Implementation of EnumTypeDefine: Copy.)
        /// </summary>
        private string m_Copy;
        /// <summary>
        /// Administrator Fax function limitation.
        /// (Implementation of EnumTypeDefine: Fax.)
        /// </summary>
        private string m_Fax;
        /// <summary>
        /// Administrator Box function limitation.
        /// (Implementation of EnumTypeDefine: Box.)
        /// </summary>
        private string m_Box;
        /// <summary>
        /// Administrator ScanToUsb function limitation.
        /// (Implementation of EnumTypeDefine: ScanToUsb.)
        /// </summary>
        private string m_ScanToUsb;
        /// <summary>
        /// Administrator AddressManualInput function limitation.
        /// (Implementation of EnumTypeDefine: AddressManualInput.)
        /// </summary>
        private string m_AddressManualInput;
        /// <summary>
        /// Administrator WebBrowser function limitation.
        /// (Implementation of EnumTypeDefine: WebBrowser.)
        /// </summary>
        private string m_WebBrowser;
        /// <summary>
        /// Administrator PrintColorJobLimit function limitation.
        /// (Implementation of EnumTypeDefine: PrintColorJobLimit.)
        /// </summary>
        private string m_PrintColorJobLimit;
        /// <summary>
        /// Administrator MobileReception function limitation.
        /// (Implementation of EnumTypeDefine: MobileReception.)
        /// </summary>
        private string m_MobileReception;
        /// <summary>
        /// Administrator UsbMemoryReading function limitation.
        /// (Implementation of EnumTypeDefine: UsbMemoryReading.)
        /// </summary>
        private string m_UsbMemoryReading;
        /// <summary>
        /// Administrator OutputLimitation function limitation.
        /// (Implementation of TypeDefine: OutputLimitation.)
        /// </summary>
        private OutputLimitation m_OutputLimitation;
        /// <summary>
        /// Administrator FileDownload function limitation.
        /// (Implementation of EnumTypeDefine: FileDownload.)
        /// </summary>
        private string m_FileDownload;
        /// <summary>
        /// Administrator FileUpload function limitation.
        /// (Implementation of EnumTypeDefine: FileUpload.)
        /// </summary>
        private string m_FileUpload;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FunctionLimitation()
        {
            // OutputLimitation is the only nested object here; every other limitation is a plain
            // string.
            m_OutputLimitation = null;
        }
        /// <summary>
        /// Copy object.
        /// </summary>
        /// <returns>Copied object.</returns>
        public FunctionLimitation Clone()
        {
            FunctionLimitation ret = new FunctionLimitation();
            ret.Print = this.m_Print;
            ret.PrintSend = this.m_PrintSend;
            ret.Scan = this.m_Scan;
            ret.Copy = this.m_Copy;
            ret.Fax = this.m_Fax;
            ret.Box = this.m_Box;
            ret.ScanToUsb = this.m_ScanToUsb;
            ret.AddressManualInput = this.m_AddressManualInput;
            ret.WebBrowser = this.m_WebBrowser;
            ret.PrintColorJobLimit = this.m_PrintColorJobLimit;
            ret.MobileReception = this.m_MobileReception;
            ret.UsbMemoryReading = this.m_UsbMemoryReading;
            // OutputLimitation is deep-cloned, so it carries its own nested ColorPrintDetail and
            // ColorSendDetail copies.
            if (this.m_OutputLimitation != null)
            {
                ret.OutputLimitation = this.m_OutputLimitation.Clone();
            }
            // The fields after OutputLimitation are still copied; the order of these assignments
            // has no effect.
            ret.FileDownload = this.m_FileDownload;
            ret.FileUpload = this.m_FileUpload;
            return ret;
        }
        /// <summary>
        /// Comparison.
        /// </summary>
        /// <param name="obj">Compared object.</param>
        /// <returns>Logical conjunction of all members.</returns>
        public bool Equals(FunctionLimitation obj)
        {
            // Equality needs all fifteen fields to match; any single difference returns false at
            // once.
            if (obj == null)
            {
                return false;
            }
            // Each string limitation is compared ordinally, and null equals only null.
            if ((this.m_Print == null && obj.Print != null) || (this.m_Print != null && obj.Print == null))
            {
                return false;
            }
            if (this.m_Print != null && obj.Print != null && !obj.Print.Equals(this.m_Print))
            {
                return false;
            }
            if ((this.m_PrintSend == null && obj.PrintSend != null) || (this.m_PrintSend != null && obj.PrintSend == null))
            {
                return false;
            }
            if (this.m_PrintSend != null && obj.PrintSend != null && !obj.PrintSend.Equals(this.m_PrintSend))
            {
                return false;
            }
            if ((this.m_Scan == null && obj.Scan != null) || (this.m_Scan != null && obj.Scan == null))
            {
                return false;
            }
            if (this.m_Scan != null && obj.Scan != null && !obj.Scan.Equals(this.m_Scan))
            {
                return false;
            }
            if ((this.m_Copy == null && obj.Copy != null) || (this.m_Copy != null && obj.Copy == null))
            {
                return false;
            }
            if (this.m_Copy != null && obj.Copy != null && !obj.Copy.Equals(this.m_Copy))
            {
                return false;
            }
            if ((this.m_Fax == null && obj.Fax != null) || (this.m_Fax != null && obj.Fax == null))
            {
                return false;
            }
            if (this.m_Fax != null && obj.Fax != null && !obj.Fax.Equals(this.m_Fax))
            {
                return false;
            }
            if ((this.m_Box == null && obj.Box != null) || (this.m_Box != null && obj.Box == null))
            {
                return false;
            }
            if (this.m_Box != null && obj.Box != null && !obj.Box.Equals(this.m_Box))
            {
                return false;
            }
            if ((this.m_ScanToUsb == null && obj.ScanToUsb != null) || (this.m_ScanToUsb != null && obj.ScanToUsb == null))
            {
                return false;
            }
            if (this.m_ScanToUsb != null && obj.ScanToUsb != null && !obj.ScanToUsb.Equals(this.m_ScanToUsb))
            {
                return false;
            }
            if ((this.m_AddressManualInput == null && obj.AddressManualInput != null) || (this.m_AddressManualInput != null && obj.AddressManualInput == null))
            {
                return false;
            }
            if (this.m_AddressManualInput != null && obj.AddressManualInput != null && !obj.AddressManualInput.Equals(this.m_AddressManualInput))
            {
                return false;
            }
            if ((this.m_WebBrowser == null && obj.WebBrowser != null) || (this.m_WebBrowser != null && obj.WebBrowser == null))
            {
                return false;
            }
            if (this.m_WebBrowser != null && obj.WebBrowser != null && !obj.WebBrowser.Equals(this.m_WebBrowser))
            {
                return false;
            }
            if ((this.m_PrintColorJobLimit == null && obj.PrintColorJobLimit != null) || (this.m_PrintColorJobLimit != null && obj.PrintColorJobLimit == null))
            {
                return false;
            }
            if (this.m_PrintColorJobLimit != null && obj.PrintColorJobLimit != null && !obj.PrintColorJobLimit.Equals(this.m_PrintColorJobLimit))
            {
                return false;
            }
            if ((this.m_MobileReception == null && obj.MobileReception != null) || (this.m_MobileReception != null && obj.MobileReception == null))
            {
                return false;
            }
            if (this.m_MobileReception != null && obj.MobileReception != null && !obj.MobileReception.Equals(this.m_MobileReception))
            {
                return false;
            }
            if ((this.m_UsbMemoryReading == null && obj.UsbMemoryReading != null) || (this.m_UsbMemoryReading != null && obj.UsbMemoryReading == null))
            {
                return false;
            }
            if (this.m_UsbMemoryReading != null && obj.UsbMemoryReading != null && !obj.UsbMemoryReading.Equals(this.m_UsbMemoryReading))
            {
                return false;
            }
            // The nested OutputLimitation is compared recursively through its own Equals.
            if ((this.m_OutputLimitation == null && obj.OutputLimitation != null) || (this.m_OutputLimitation != null && obj.OutputLimitation == null))
            {
                return false;
            }
            if (this.m_OutputLimitation != null && obj.OutputLimitation != null && !obj.OutputLimitation.Equals(this.m_OutputLimitation))
            {
                return false;
            }
            if ((this.m_FileDownload == null && obj.FileDownload != null) || (this.m_FileDownload != null && obj.FileDownload == null))
            {
                return false;
            }
            if (this.m_FileDownload != null && obj.FileDownload != null && !obj.FileDownload.Equals(this.m_FileDownload))
            {
                return false;
            }
            if ((this.m_FileUpload == null && obj.FileUpload != null) || (this.m_FileUpload != null && obj.FileUpload == null))
            {
                return false;
            }
            if (this.m_FileUpload != null && obj.FileUpload != null && !obj.FileUpload.Equals(this.m_FileUpload))
            {
                return false;
            }
            // Reached only when every limitation and the nested output restriction all match.
            return true;
        }
        /// <summary>
        /// Administrator Print function limitation.
        /// (Implementation of EnumTypeDefine: Print.)
        /// </summary>
        public string Print { get { return m_Print; } set { m_Print = value; } }
        /// <summary>
        /// Administrator PrintSend function limitation.
        /// (Implementation of EnumTypeDefine: PrintSend.)
        /// </summary>
        public string PrintSend { get { return m_PrintSend; } set { m_PrintSend = value; } }
        /// <summary>
        /// Administrator Scan function limitation.
        /// (Implementation of EnumTypeDefine: Scan.)
        /// </summary>
        public string Scan { get { return m_Scan; } set { m_Scan = value; } }
        /// <summary>
        /// Administrator Copy function limitation.
        /// (Implementation of EnumTypeDefine: Copy.)
        /// </summary>
        public string Copy { get { return m_Copy; } set { m_Copy = value; } }
        /// <summary>
        /// Administrator Fax function limitation.
        /// (Implementation of EnumTypeDefine: Fax.)
        /// </summary>
        public string Fax { get { return m_Fax; } set { m_Fax = value; } }
        /// <summary>
        /// Administrator Box function limitation.
        /// (Implementation of EnumTypeDefine: Box.)
        /// </summary>
        public string Box { get { return m_Box; } set { m_Box = value; } }
        /// <summary>
        /// Administrator ScanToUsb function limitation.
        /// (Implementation of EnumTypeDefine: ScanToUsb.)
        /// </summary>
        public string ScanToUsb { get { return m_ScanToUsb; } set { m_ScanToUsb = value; } }
        /// <summary>
        /// Administrator AddressManualInput function limitation.
        /// (Implementation of EnumTypeDefine: AddressManualInput.)
        /// </summary>
        public string AddressManualInput { get { return m_AddressManualInput; } set { m_AddressManualInput = value; } }
        /// <summary>
        /// Administrator WebBrowser function limitation.
        /// (Implementation of EnumTypeDefine: WebBrowser.)
        /// </summary>
        public string WebBrowser { get { return m_WebBrowser; } set { m_WebBrowser = value; } }
        /// <summary>
        /// Administrator PrintColorJobLimit function limitation.
        /// (Implementation of EnumTypeDefine: PrintColorJobLimit.)
        /// </summary>
        public string PrintColorJobLimit { get { return m_PrintColorJobLimit; } set { m_PrintColorJobLimit = value; } }
        /// <summary>
        /// Administrator MobileReception function limitation.
        /// (Implementation of EnumTypeDefine: MobileReception.)
        /// </summary>
        public string MobileReception { get { return m_MobileReception; } set { m_MobileReception = value; } }
        /// <summary>
        /// Administrator UsbMemoryReading function limitation.
        /// (Implementation of EnumTypeDefine: UsbMemoryReading.)
        /// </summary>
        public string UsbMemoryReading { get { return m_UsbMemoryReading; } set { m_UsbMemoryReading = value; } }
        /// <summary>
        /// Administrator OutputLimitation function limitation.
        /// (Implementation of TypeDefine: OutputLimitation.)
        /// </summary>
        public OutputLimitation OutputLimitation { get { return m_OutputLimitation; } set { m_OutputLimitation = value; } }
        /// <summary>
        /// Administrator FileDownload function limitation.
        /// (Implementation of EnumTypeDefine: FileDownload.)
        /// </summary>
        public string FileDownload { get { return m_FileDownload; } set { m_FileDownload = value; } }
        /// <summary>
        /// Administrator FileUpload function limitation.
        /// (Implementation of EnumTypeDefine: FileUpload.)
        /// </summary>
        public string FileUpload { get { return m_FileUpload; } set { m_FileUpload = value; } }
    }

    /// <summary>
    /// Color output restriction.
    /// (Implementation of TypeDefine: ColorPrintDetail.)
    /// </summary>
    public class ColorPrintDetail
    {
        /// <summary>
        /// Print color restrictions format.
        /// (Implementation of EnumTypeDefine: PrintDetail.)
        /// </summary>
        private string m_PrintDetail;
        /// <summary>
        /// PrintSend color restrictions format.
        /// (Implementation of EnumTypeDefine: PrintSendDetail.)
        /// </summary>
        private string m_PrintSendDetail;
        /// <summary>
        /// Copy color restrictions format.
        /// (Implementation of EnumTypeDefine: CopyDetail.)
        /// </summary>
        private string m_CopyDetail;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ColorPrintDetail()
        {
        }
        /// <summary>
        /// Copy object.
        /// </summary>
        /// <returns>Copied object.</returns>
        public ColorPrintDetail Clone()
        {
            // All three fields are immutable strings, so copying the references is enough for
            // independence.
            ColorPrintDetail ret = new ColorPrintDetail();
            ret.PrintDetail = this.m_PrintDetail;
            ret.PrintSendDetail = this.m_PrintSendDetail;
            ret.CopyDetail = this.m_CopyDetail;
            return ret;
        }
        /// <summary>
        /// Comparison.
        /// </summary>
        /// <param name="obj">Compared object.</param>
        /// <returns>Logical conjunction of all members.</returns>
        public bool Equals(ColorPrintDetail obj)
        {
            // A null argument always compares unequal.
            if (obj == null)
            {
                return false;
            }
            // The three detail formats are compared in turn, each with the null rule: only both
            // null matches.
            if ((this.m_PrintDetail == null && obj.PrintDetail != null) || (this.m_PrintDetail != null && obj.PrintDetail == null))
            {
                return false;
            }
            if (this.m_PrintDetail != null && obj.PrintDetail != null && !obj.PrintDetail.Equals(this.m_PrintDetail))
            {
                return false;
            }
            if ((this.m_PrintSendDetail == null && obj.PrintSendDetail != null) || (this.m_PrintSendDetail != null && obj.PrintSendDetail == null))
            {
                return false;
            }
            if (this.m_PrintSendDetail != null && obj.PrintSendDetail != null && !obj.PrintSendDetail.Equals(this.m_PrintSendDetail))
            {
                return false;
            }
            if ((this.m_CopyDetail == null && obj.CopyDetail != null) || (this.m_CopyDetail != null && obj.CopyDetail == null))
            {
                return false;
            }
            if (this.m_CopyDetail != null && obj.CopyDetail != null && !obj.CopyDetail.Equals(this.m_CopyDetail))
            {
                return false;
            }
            // True only when all three detail formats match exactly.
            return true;
        }
        /// <summary>
        /// Print color restrictions format.
        /// (Implementation of EnumTypeDefine: PrintDetail.)
        /// </summary>
        public string PrintDetail { get { return m_PrintDetail; } set { m_PrintDetail = value; } }
        /// <summary>
        /// PrintSend color restrictions format.
        /// (Implementation of EnumTypeDefine: PrintSendDetail.)
        /// </summary>
        public string PrintSendDetail { get { return m_PrintSendDetail; } set { m_PrintSendDetail = value; } }
        /// <summary>
        /// Copy color restrictions format.
        /// (Implementation of EnumTypeDefine: CopyDetail.)
        /// </summary>
        public string CopyDetail { get { return m_CopyDetail; } set { m_CopyDetail = value; } }
    }
}
