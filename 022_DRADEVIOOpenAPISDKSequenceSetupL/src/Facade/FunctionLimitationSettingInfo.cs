/*
 * Holds a device's function-limitation settings as 23 allow/deny flags and converts them to and
 * from the interface-layer FunctionLimitation object. A new instance allows everything. The
 * no-argument ToFunctionLimitationSetting builds a complete FunctionLimitation tree from the
 * flags, passing each one through OAPConvert.OFFON. The overload that takes a FunctionLimitation
 * reads values back into the flags. It overwrites only the flags whose source value is non-null,
 * so absent items keep their current values. The two address-manual-input flags are stored
 * separately here but travel as a single three-way code, so some combinations do not survive a
 * round trip.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>機能制限設定情報を定義するクラスです</summary>
    public class FunctionLimitationSettingInfo : DeviceSettingInfo
    {

        #region private メンバ
        /// <summary>
        /// Each field is the backing store for the property of the same name. Only the two
        /// conversion methods and the property setters change them.
        /// </summary>
        private bool m_AllowPrint;
        private bool m_AllowPrintSend;
        private bool m_AllowScan;
        private bool m_AllowCopy;
        private bool m_AllowFax;
        private bool m_AllowBox;
        private bool m_AllowScanToUsb;
        /// <summary>
        /// This flag and m_AllowAddressManualInputFax are written and read together as one
        /// AddressManualInput code, not as two separate on/off values.
        /// </summary>
        private bool m_AllowAddressManualInput;
        private bool m_AllowAddressManualInputFax;
        private bool m_AllowWebBrowser;
        /// <summary>
        /// Despite the name, this flag is written to and read from the PrintColorJobLimit item.
        /// </summary>
        private bool m_AllowPublicUserColorPrint;
        private bool m_AllowMobileReception;
        private bool m_AllowUsbMemoryReading;
        private bool m_AllowColorPrint;
        private bool m_AllowMonochromePrint;
        private bool m_AllowColorSend;
        /// <summary>
        /// The detail flags live under OutputLimitation: the print, print-send and copy flags under
        /// ColorPrintDetail, and the scan and fax flags under ColorSendDetail.
        /// </summary>
        private bool m_AllowPrintDetail;
        private bool m_AllowPrintSendDetail;
        private bool m_AllowCopyDetail;
        private bool m_AllowScanDetail;
        private bool m_AllowFaxDetail;
        private bool m_AllowFileDownload;
        private bool m_AllowFileUpload;
        #endregion
        #region パブリックメソッド
        /// <summary>
        /// 初期化処理を行います
        /// </summary>
        /// <remarks>インスタンスが作成された時に呼ばれます</remarks>
        public FunctionLimitationSettingInfo()
        {
            // Every flag starts as true. Because the reading overload skips null source values,
            // these defaults remain for any item the device did not report.
            m_AllowPrint = true;
            m_AllowPrintSend = true;
            m_AllowScan = true;
            m_AllowCopy = true;
            m_AllowFax = true;
            m_AllowBox = true;
            m_AllowScanToUsb = true;
            m_AllowAddressManualInput = true;
            m_AllowWebBrowser = true;
            m_AllowPublicUserColorPrint = true;
            m_AllowMobileReception = true;
            m_AllowColorPrint = true;
            m_AllowMonochromePrint = true;
            m_AllowColorSend = true;
            m_AllowAddressManualInputFax = true;
            m_AllowUsbMemoryReading = true;
            m_AllowPrintDetail = true;
            m_AllowPrintSendDetail = true;
            m_AllowCopyDetail = true;
            m_AllowScanDetail = true;
            m_AllowFaxDetail = true;
            m_AllowFileDownload = true;
            m_AllowFileUpload = true;
        }
        /// <summary>
        /// 機能制限設定情報を機能制限設定(IF層)に詰め替えます
        /// </summary>
        /// <returns></returns>
        public IF.Common.FunctionLimitationNS.FunctionLimitation ToFunctionLimitationSetting()
        {
            // A new object is built on each call, so changing it afterwards does not affect this
            // instance.
            IF.Common.FunctionLimitationNS.FunctionLimitation dest =
                            new IF.Common.FunctionLimitationNS.FunctionLimitation();
            dest.Print = OAPConvert.OFFON(m_AllowPrint);
            dest.PrintSend = OAPConvert.OFFON(m_AllowPrintSend);
            dest.Scan = OAPConvert.OFFON(m_AllowScan);
            dest.Copy = OAPConvert.OFFON(m_AllowCopy);
            dest.Fax = OAPConvert.OFFON(m_AllowFax);
            dest.Box = OAPConvert.OFFON(m_AllowBox);
            dest.ScanToUsb = OAPConvert.OFFON(m_AllowScanToUsb);
            // The three-way code is chosen by precedence. Manual input allowed gives "2" whatever
            // the fax flag is. Otherwise fax-only gives "3". Neither gives "1". For example, with
            // both flags true the result is "2", and the fax flag is not sent.
            if (m_AllowAddressManualInput)
            {
                dest.AddressManualInput = "2";
            }
            else if (m_AllowAddressManualInputFax)
            {
                dest.AddressManualInput = "3";
            }
            else
            {
                dest.AddressManualInput = "1";
            }
            dest.WebBrowser = OAPConvert.OFFON(m_AllowWebBrowser);
            dest.PrintColorJobLimit = OAPConvert.OFFON(m_AllowPublicUserColorPrint);
            dest.MobileReception = OAPConvert.OFFON(m_AllowMobileReception);
            dest.UsbMemoryReading = OAPConvert.OFFON(m_AllowUsbMemoryReading);
            // The nested OutputLimitation, ColorPrintDetail and ColorSendDetail objects are always
            // created, so the output has the full tree even though the reader accepts a partial
            // one.
            dest.OutputLimitation = new IF.Common.FunctionLimitationNS.OutputLimitation();
            dest.OutputLimitation.ColorPrint = OAPConvert.OFFON(m_AllowColorPrint);
            dest.OutputLimitation.MonochromePrint = OAPConvert.OFFON(m_AllowMonochromePrint);
            dest.OutputLimitation.ColorSend = OAPConvert.OFFON(m_AllowColorSend);
            dest.OutputLimitation.ColorPrintDetail = new IF.Common.FunctionLimitationNS.ColorPrintDetail();
            dest.OutputLimitation.ColorPrintDetail.PrintDetail = OAPConvert.OFFON(m_AllowPrintDetail);
            dest.OutputLimitation.ColorPrintDetail.PrintSendDetail = OAPConvert.OFFON(m_AllowPrintSendDetail);
            dest.OutputLimitation.ColorPrintDetail.CopyDetail = OAPConvert.OFFON(m_AllowCopyDetail);
            dest.OutputLimitation.ColorSendDetail = new IF.Common.FunctionLimitationNS.ColorSendDetail();
            dest.OutputLimitation.ColorSendDetail.ScanDetail = OAPConvert.OFFON(m_AllowScanDetail);
            dest.OutputLimitation.ColorSendDetail.FaxDetail = OAPConvert.OFFON(m_AllowFaxDetail);
            dest.FileDownload = OAPConvert.OFFON(m_AllowFileDownload);
            dest.FileUpload = OAPConvert.OFFON(m_AllowFileUpload);
            return dest;
        }
        /// <summary>
        /// 機能制限設定(IF層)を機能制限設定情報に詰め替えます
        /// </summary>
        /// <param name="source"></param>
        public void ToFunctionLimitationSetting(IF.Common.FunctionLimitationNS.FunctionLimitation source)
        {
            // A null source is rejected before any field is touched, so the instance stays
            // unchanged.
            if (source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // The same pattern repeats for every item: a non-null value replaces the flag, and a
            // null one leaves the flag as it was.
            if (source.Print != null)
            {
                m_AllowPrint = OAPConvert.OFFON(source.Print);
            }
            if (source.PrintSend != null)
            {
                m_AllowPrintSend = OAPConvert.OFFON(source.PrintSend);
            }
            if (source.Scan != null)
            {
                m_AllowScan = OAPConvert.OFFON(source.Scan);
            }
            if (source.Copy != null)
            {
                m_AllowCopy = OAPConvert.OFFON(source.Copy);
            }
            if (source.Fax != null)
            {
                m_AllowFax = OAPConvert.OFFON(source.Fax);
            }
            if (source.Box != null)
            {
                m_AllowBox = OAPConvert.OFFON(source.Box);
            }
            if (source.ScanToUsb != null)
            {
                m_AllowScanToUsb = OAPConvert.OFFON(source.ScanToUsb);
            }
            // This reverses the writer's encoding. "1" clears both flags and "2" sets manual input
            // only. The match is an exact string comparison.
            if (source.AddressManualInput != null)
            {
                if (source.AddressManualInput.Equals("1"))
                {
                    m_AllowAddressManualInput = false;
                    m_AllowAddressManualInputFax = false;
                }
                else if (source.AddressManualInput.Equals("2"))
                {
                    m_AllowAddressManualInput = true;
                    m_AllowAddressManualInputFax = false;
                }
                else
                {
                    // This branch also catches any code other than "1" or "2", such as "3", an
                    // empty string or an unknown value, and always gives fax-only. A "2" written
                    // from both flags being true reads back with the fax flag false.
                    m_AllowAddressManualInput = false;
                    m_AllowAddressManualInputFax = true;
                }
            }
            if (source.WebBrowser != null)
            {
                m_AllowWebBrowser = OAPConvert.OFFON(source.WebBrowser);
            }
            if (source.PrintColorJobLimit != null)
            {
                m_AllowPublicUserColorPrint = OAPConvert.OFFON(source.PrintColorJobLimit);
            }
            if (source.MobileReception != null)
            {
                m_AllowMobileReception = OAPConvert.OFFON(source.MobileReception);
            }
            if (source.UsbMemoryReading != null)
            {
                m_AllowUsbMemoryReading = OAPConvert.OFFON(source.UsbMemoryReading);
            }
            // If OutputLimitation is null, all eight nested flags keep their values. If it is
            // present, each sub-item is still checked for null on its own.
            if (source.OutputLimitation != null)
            {
                if (source.OutputLimitation.ColorPrint != null)
                {
                    m_AllowColorPrint = OAPConvert.OFFON(source.OutputLimitation.ColorPrint);
                }
                // A missing ColorPrintDetail leaves the print, print-send and copy detail flags
                // unchanged, even when the sibling ColorPrint value is present.
                if (source.OutputLimitation.ColorPrintDetail != null)
                {
                    if (source.OutputLimitation.ColorPrintDetail.PrintDetail != null)
                    {
                        m_AllowPrintDetail = OAPConvert.OFFON(source.OutputLimitation.ColorPrintDetail.PrintDetail);
                    }
                    if (source.OutputLimitation.ColorPrintDetail.PrintSendDetail != null)
                    {
                        m_AllowPrintSendDetail = OAPConvert.OFFON(source.OutputLimitation.ColorPrintDetail.PrintSendDetail);
                    }
                    if (source.OutputLimitation.ColorPrintDetail.CopyDetail != null)
                    {
                        m_AllowCopyDetail = OAPConvert.OFFON(source.OutputLimitation.ColorPrintDetail.CopyDetail);
                    }
                }
                if (source.OutputLimitation.MonochromePrint != null)
                {
                    m_AllowMonochromePrint = OAPConvert.OFFON(source.OutputLimitation.MonochromePrint);
                }
                if (source.OutputLimitation.ColorSend != null)
                {
                    m_AllowColorSend = OAPConvert.OFFON(source.OutputLimitation.ColorSend);
                }
                // A missing ColorSendDetail leaves the scan and fax detail flags unchanged in the
                // same way.
                if (source.OutputLimitation.ColorSendDetail != null)
                {
                    if (source.OutputLimitation.ColorSendDetail.ScanDetail != null)
                    {
                        m_AllowScanDetail = OAPConvert.OFFON(source.OutputLimitation.ColorSendDetail.ScanDetail);
                    }
                    if (source.OutputLimitation.ColorSendDetail.FaxDetail != null)
                    {
                        m_AllowFaxDetail = OAPConvert.OFFON(source.OutputLimitation.ColorSendDetail.FaxDetail);
                    }
                }
            }
            // The file download and upload items sit at the top level of the source, outside
            // OutputLimitation, so they are read even when OutputLimitation is null.
            if (source.FileDownload != null)
            {
                m_AllowFileDownload = OAPConvert.OFFON(source.FileDownload);
            }
            if (source.FileUpload != null)
            {
                m_AllowFileUpload = OAPConvert.OFFON(source.FileUpload);
            }
        }
        #endregion

        #region public 属性      
        /// <summary>印刷ジョブの実行・取消・予約を許可するか</summary>
        public bool AllowPrint
        {
            get { return m_AllowPrint; }
            set { m_AllowPrint = value; }
        }

        /// <summary>印刷・送信ジョブの実行・取消・予約を許可するか</summary>
        public bool AllowPrintSend
        {
            get { return m_AllowPrintSend; }
            set { m_AllowPrintSend = value; }
        }

        /// <summary>スキャンジョブの実行・取消・予約を許可するか</summary>
        public bool AllowScan
        {
            get { return m_AllowScan; }
            set { m_AllowScan = value; }
        }

        /// <summary>コピージョブの実行・取消・予約を許可するか</summary>
        public bool AllowCopy
        {
            get { return m_AllowCopy; }
            set { m_AllowCopy = value; }
        }

        /// <summary>ファクスジョブの実行・取消・予約を許可するか</summary>
        public bool AllowFax
        {
            get { return m_AllowFax; }
            set { m_AllowFax = value; }
        }

        /// <summary>Boxの操作を許可するか</summary>
        public bool AllowBox
        {
            get { return m_AllowBox; }
            set { m_AllowBox = value; }
        }

        /// <summary>SCAN TO USBジョブの実行・取消・予約を許可するか</summary>
        public bool AllowScanToUsb
        {
            get { return m_AllowScanToUsb; }
            set { m_AllowScanToUsb = value; }
        }

        /// <summary>手入力でのアドレスブックの編集を許可するか</summary>
        public bool AllowAddressManualInput
        {
            // Setting both this and AllowAddressManualInputFax to true is allowed, but the
            // outgoing code is "2" and the fax flag is dropped. Reading that code back leaves this
            // flag true and the fax flag false.
            get { return m_AllowAddressManualInput; }
            set { m_AllowAddressManualInput = value; }
        }

        /// <summary>FAX手入力でのアドレスブックの編集を許可するか</summary>
        public bool AllowAddressManualInputFax
        {
            get { return m_AllowAddressManualInputFax; }
            set { m_AllowAddressManualInputFax = value; }
        }

        /// <summary>WebBrowserの起動を許可するか</summary>
        public bool AllowWebBrowser
        {
            get { return m_AllowWebBrowser; }
            set { m_AllowWebBrowser = value; }
        }

        /// <summary>公開ボックス カラージョブ 実行・取消・予約を許可するか</summary>
        public bool AllowPublicUserColorPrint
        {
            // This value is sent as PrintColorJobLimit, through the same OFFON conversion as the
            // other flags.
            get { return m_AllowPublicUserColorPrint; }
            set { m_AllowPublicUserColorPrint = value; }
        }

        /// <summary>モバイル受信ジョブの暗証番号入力を許可するか</summary>
        public bool AllowMobileReception
        {
            get { return m_AllowMobileReception; }
            set { m_AllowMobileReception = value; }
        }

        /// <summary>USBメモリ読込み操作機能の表示</summary>
        public bool AllowUsbMemoryReading
        {
            get { return m_AllowUsbMemoryReading; }
            set { m_AllowUsbMemoryReading = value; }
        }

        /// <summary>出力規制：カラー印刷・送信時</summary>
        public bool AllowColorPrint
        {
            // This flag is sent as OutputLimitation.ColorPrint. The three print-detail flags
            // beneath it are carried separately and are not derived from it.
            get { return m_AllowColorPrint; }
            set { m_AllowColorPrint = value; }
        }

        /// <summary>印刷</summary>
        public bool AllowPrintDetail
        {
            get { return m_AllowPrintDetail; }
            set { m_AllowPrintDetail = value; }
        }

        /// <summary>印刷・送信</summary>
        public bool AllowPrintSendDetail
        {
            get { return m_AllowPrintSendDetail; }
            set { m_AllowPrintSendDetail = value; }
        }

        /// <summary>コピー</summary>
        public bool AllowCopyDetail
        {
            get { return m_AllowCopyDetail; }
            set { m_AllowCopyDetail = value; }
        }

        /// <summary>出力規制：モノクロ印刷・送信時</summary>
        public bool AllowMonochromePrint
        {
            get { return m_AllowMonochromePrint; }
            set { m_AllowMonochromePrint = value; }
        }

        /// <summary>出力規制：カラー送信時</summary>
        public bool AllowColorSend
        {
            get { return m_AllowColorSend; }
            set { m_AllowColorSend = value; }
        }

        /// <summary>スキャン</summary>
        public bool AllowScanDetail
        {
            get { return m_AllowScanDetail; }
            set { m_AllowScanDetail = value; }
        }

        /// <summary>ファクス</summary>
        public bool AllowFaxDetail
        {
            get { return m_AllowFaxDetail; }
            set { m_AllowFaxDetail = value; }
        }

        /// <summary>アドレスデータファイルのダウンロード操作を許可するか</summary>
        public bool AllowFileDownload
        {
            get { return m_AllowFileDownload; }
            set { m_AllowFileDownload = value; }
        }

        /// <summary>アドレスデータファイルのアップロード操作を許可するか</summary>
        public bool AllowFileUpload
        {
            // Like every other flag, this one defaults to true and is sent even if it was never
            // set.
            get { return m_AllowFileUpload; }
            set { m_AllowFileUpload = value; }
        }
        #endregion

    }
}
