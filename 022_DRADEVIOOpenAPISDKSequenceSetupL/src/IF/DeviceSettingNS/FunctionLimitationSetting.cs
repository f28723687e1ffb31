/*
 * Holds a device's function-limitation switches as plain booleans and converts them to and from
 * the request and response models used to set and read device settings. ToReqSetDeviceSetting
 * builds a request tagged with the function-limitation setting type. It converts each flag through
 * OAPConvert.OFFON and nests the colour flags under OutputLimitation and its two detail objects.
 * Parse reads a response back into the same fields, but only when its setting type matches and its
 * FunctionLimitation is present; otherwise the object keeps its current values. The two
 * address-input flags share one three-valued code rather than being sent as two switches.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS
{
    /// 機能制限コントロールクラス定義
    public class FunctionLimitationSetting
    {
        #region "メンバ変数"
        /// <summary>
        /// Each field mirrors one switch of the FunctionLimitation model. A new instance starts
        /// with every switch false, and Parse overwrites only the groups present in the response.
        /// </summary>
        private bool m_EnablePrint;
        private bool m_EnablePrintSend;
        private bool m_EnableScan;
        private bool m_EnableCopy;
        private bool m_EnableFax;
        private bool m_EnableBox;
        private bool m_EnableScanToUsb;
        /// <summary>
        /// m_EnableAddressManualInput and m_EnableAddressManualInputFax are not independent on the
        /// wire: both are encoded into the single AddressManualInput code. Setting both true
        /// therefore sends the same code as setting only the first.
        /// </summary>
        private bool m_EnableAddressManualInput;
        private bool m_EnableAddressManualInputFax;
        private bool m_EnableWebBrowser;
        private bool m_EnablePrintColorJobLimit;
        private bool m_EnableMobileReception;

        /// <summary>
        /// Colour and monochrome output flags are serialized under OutputLimitation rather than
        /// directly under FunctionLimitation.
        /// </summary>
        private bool m_EnableColorPrint;
        private bool m_EnableMonochromePrint;
        private bool m_EnableColorSend;
        /// <summary>
        /// The detail flags are split between two sub-objects: print, print-send and copy go to
        /// ColorPrintDetail, while scan and fax go to ColorSendDetail.
        /// </summary>
        private bool m_EnablePrintDetail;
        private bool m_EnablePrintSendDetail;
        private bool m_EnableCopyDetail;
        private bool m_EnableScanDetail;
        private bool m_EnableFaxDetail;
        private bool m_EnableFileDownload;
        private bool m_EnableFileUpload;
        #endregion

        #region "コンストラクタ"
        /// クラスオブジェクト初期化
        public FunctionLimitationSetting()
        {
            // Every switch starts false. ToReqSetDeviceSetting on a fresh instance therefore sends
            // OFFON(false) for each boolean and the code "1" for address input.
            m_EnablePrint = false;
            m_EnablePrintSend = false;
            m_EnableScan = false;
            m_EnableCopy = false;
            m_EnableFax = false;
            m_EnableBox = false;
            m_EnableScanToUsb = false;
            m_EnableAddressManualInput = false;
            m_EnableWebBrowser = false;
            m_EnablePrintColorJobLimit = false;
            m_EnableMobileReception = false;

            m_EnableColorPrint = false;
            m_EnableMonochromePrint = false;
            m_EnableColorSend = false;

            m_EnableAddressManualInputFax = false;
            m_EnablePrintDetail = false;
            m_EnablePrintSendDetail = false;
            m_EnableCopyDetail = false;
            m_EnableScanDetail = false;
            m_EnableFaxDetail = false;
            m_EnableFileDownload = false;
            m_EnableFileUpload = false;
        }
        #endregion

        #region Parse
        /// <summary>
        /// Builds a fresh request on every call and never reads a response, so any field that was
        /// never set or parsed goes out with its false default. All nested objects are created
        /// here, so the request is complete even when every flag is false.
        /// </summary>
        public ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting item = new ReqSetDeviceSetting();
            // The setting type is sent as the enum's integer value in text form. Parse compares
            // against the same string, so the two must stay in step.
            item.SettingType = ((int)SettingType.FunctionLimitation).ToString();
            item.FunctionLimitation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS.FunctionLimitation();
            item.FunctionLimitation.Print = OAPConvert.OFFON(m_EnablePrint); 
            item.FunctionLimitation.PrintSend = OAPConvert.OFFON(m_EnablePrintSend); 
            item.FunctionLimitation.Scan = OAPConvert.OFFON(m_EnableScan); 
            item.FunctionLimitation.Copy = OAPConvert.OFFON(m_EnableCopy); 
            item.FunctionLimitation.Fax = OAPConvert.OFFON(m_EnableFax); 
            item.FunctionLimitation.Box = OAPConvert.OFFON(m_EnableBox); 
            item.FunctionLimitation.ScanToUsb = OAPConvert.OFFON(m_EnableScanToUsb); 
            // Maps the two address flags to one code by priority: the first flag gives "2",
            // otherwise the fax flag gives "3", otherwise the code is "1". With both flags true
            // the fax flag is lost and the code is "2".
            if (m_EnableAddressManualInput)
            {
                item.FunctionLimitation.AddressManualInput = "2";
            }
            else if (m_EnableAddressManualInputFax) {
                item.FunctionLimitation.AddressManualInput = "3";
            }
            else
            {
                item.FunctionLimitation.AddressManualInput = "1";
            }
            item.FunctionLimitation.WebBrowser = OAPConvert.OFFON(m_EnableWebBrowser);
            item.FunctionLimitation.PrintColorJobLimit = OAPConvert.OFFON(m_EnablePrintColorJobLimit);
            item.FunctionLimitation.MobileReception = OAPConvert.OFFON(m_EnableMobileReception);
            // OutputLimitation and both detail objects are always created, so the colour and
            // detail flags are sent even when all are false.
            item.FunctionLimitation.OutputLimitation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS.OutputLimitation();
            item.FunctionLimitation.OutputLimitation.ColorPrint = OAPConvert.OFFON(m_EnableColorPrint);
            item.FunctionLimitation.OutputLimitation.MonochromePrint = OAPConvert.OFFON(m_EnableMonochromePrint);
            item.FunctionLimitation.OutputLimitation.ColorSend = OAPConvert.OFFON(m_EnableColorSend);
            item.FunctionLimitation.OutputLimitation.ColorPrintDetail = new ColorPrintDetail();
            item.FunctionLimitation.OutputLimitation.ColorPrintDetail.PrintDetail = OAPConvert.OFFON(m_EnablePrintDetail);
            item.FunctionLimitation.OutputLimitation.ColorPrintDetail.PrintSendDetail = OAPConvert.OFFON(m_EnablePrintSendDetail);
            item.FunctionLimitation.OutputLimitation.ColorPrintDetail.CopyDetail = OAPConvert.OFFON(m_EnableCopyDetail);
            item.FunctionLimitation.OutputLimitation.ColorSendDetail = new ColorSendDetail();
            item.FunctionLimitation.OutputLimitation.ColorSendDetail.ScanDetail = OAPConvert.OFFON(m_EnableScanDetail);
            item.FunctionLimitation.OutputLimitation.ColorSendDetail.FaxDetail = OAPConvert.OFFON(m_EnableFaxDetail);
            item.FunctionLimitation.FileDownload = OAPConvert.OFFON(m_EnableFileDownload);
            item.FunctionLimitation.FileUpload = OAPConvert.OFFON(m_EnableFileUpload);

            return item;
        }

        /// <summary>
        /// Fills this object from a get-setting response and throws SDKLibraryArgumentNullException
        /// when source is null. A response of another setting type, or one without
        /// FunctionLimitation, is ignored without error and leaves every field unchanged.
        /// </summary>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            if (source.SettingType == ((int)(SettingType.FunctionLimitation)).ToString() && source.FunctionLimitation != null)
            {
                m_EnablePrint = OAPConvert.OFFON(source.FunctionLimitation.Print);
                m_EnablePrintSend = OAPConvert.OFFON(source.FunctionLimitation.PrintSend);
                m_EnableScan = OAPConvert.OFFON(source.FunctionLimitation.Scan);
                m_EnableCopy = OAPConvert.OFFON(source.FunctionLimitation.Copy);
                m_EnableFax = OAPConvert.OFFON(source.FunctionLimitation.Fax);
                m_EnableBox = OAPConvert.OFFON(source.FunctionLimitation.Box);
                m_EnableScanToUsb = OAPConvert.OFFON(source.FunctionLimitation.ScanToUsb);
                // Decodes the address code back into two flags: "1" clears both, "2" sets only the
                // first, and every other value, "3" or anything unexpected, sets only the fax
                // flag. A request built with both flags true therefore parses back with only the
                // first flag set.
                if (source.FunctionLimitation.AddressManualInput.Equals("1"))
                {
                    m_EnableAddressManualInput = false;
                    m_EnableAddressManualInputFax = false;
                }
                else if (source.FunctionLimitation.AddressManualInput.Equals("2"))
                {
                    m_EnableAddressManualInput = true;
                    m_EnableAddressManualInputFax = false;
                }
                else
                {
                    m_EnableAddressManualInput = false;
                    m_EnableAddressManualInputFax = true;
                }
                m_EnableWebBrowser = OAPConvert.OFFON(source.FunctionLimitation.WebBrowser);
                m_EnablePrintColorJobLimit = OAPConvert.OFFON(source.FunctionLimitation.PrintColorJobLimit);
                m_EnableMobileReception = OAPConvert.OFFON(source.FunctionLimitation.MobileReception);
                // When OutputLimitation is absent, the colour and detail fields keep whatever they
                // held before the call, unlike the top-level flags, which are overwritten. The
                // same holds for each detail object checked below.
                if (source.FunctionLimitation.OutputLimitation != null)
                {
                    m_EnableColorPrint = OAPConvert.OFFON(source.FunctionLimitation.OutputLimitation.ColorPrint);
                    m_EnableMonochromePrint = OAPConvert.OFFON(source.FunctionLimitation.OutputLimitation.MonochromePrint);
                    m_EnableColorSend = OAPConvert.OFFON(source.FunctionLimitation.OutputLimitation.ColorSend);
                    if (source.FunctionLimitation.OutputLimitation.ColorPrintDetail != null)
                    {
                        // These go through the public properties rather than the fields; the
                        // setters only assign, so the effect is the same.
                        this.EnableCopyDetail = OAPConvert.OFFON(source.FunctionLimitation.OutputLimitation.ColorPrintDetail.CopyDetail);
                        this.EnablePrintDetail = OAPConvert.OFFON(source.FunctionLimitation.OutputLimitation.ColorPrintDetail.PrintDetail);
                        this.EnablePrintSendDetail = OAPConvert.OFFON(source.FunctionLimitation.OutputLimitation.ColorPrintDetail.PrintSendDetail);
                    }
                    if (source.FunctionLimitation.OutputLimitation.ColorSendDetail != null)
                    {
                        this.EnableScanDetail = OAPConvert.OFFON(source.FunctionLimitation.OutputLimitation.ColorSendDetail.ScanDetail);
                        this.EnableFaxDetail = OAPConvert.OFFON(source.FunctionLimitation.OutputLimitation.ColorSendDetail.FaxDetail);
                    }
                }
                // The file-transfer flags sit directly under FunctionLimitation, so they are read
                // whether or not OutputLimitation was present.
                m_EnableFileDownload = OAPConvert.OFFON(source.FunctionLimitation.FileDownload);
                m_EnableFileUpload = OAPConvert.OFFON(source.FunctionLimitation.FileUpload);
            }
        }
        #endregion

        #region "プロパティ"
        /// プリント
        public bool EnablePrint
        {
            // The properties are plain wrappers with no validation. Setting one only updates its
            // field, and nothing leaves this object until ToReqSetDeviceSetting is called and its
            // result is used.
            set { m_EnablePrint = value; }
            get { return m_EnablePrint; }
        }

        /// プリントSend
        public bool EnablePrintSend
        {
            set { m_EnablePrintSend = value; }
            get { return m_EnablePrintSend; }
        }

        /// Scan
        public bool EnableScan
        {
            set { m_EnableScan = value; }
            get { return m_EnableScan; }
        }

        /// Copy
        public bool EnableCopy
        {
            set { m_EnableCopy = value; }
            get { return m_EnableCopy; }
        }

        /// Fax
        public bool EnableFax
        {
            set { m_EnableFax = value; }
            get { return m_EnableFax; }
        }

        /// Box
        public bool EnableBox
        {
            set { m_EnableBox = value; }
            get { return m_EnableBox; }
        }

        /// Scanto
        public bool EnableScanToUsb
        {
            set { m_EnableScanToUsb = value; }
            get { return m_EnableScanToUsb; }
        }

        /// Adへの宛先登録(登録内容の変更含む)の仮禁止
        public bool EnableAddressManualInput
        {
            // Setting this true takes priority over EnableAddressManualInputFax when the request
            // is built; the two setters do not clear each other.
            set { m_EnableAddressManualInput = value; }
            get { return m_EnableAddressManualInput; }
        }

        /// Adへの宛先登録(登録内容の変更含む)の仮禁止
        public bool EnableAddressManualInputFax
        {
            // Takes effect in the request only when EnableAddressManualInput is false; it then
            // yields code "3".
            set { m_EnableAddressManualInputFax = value; }
            get { return m_EnableAddressManualInputFax; }
        }

        /// Webブラウザ
        public bool EnableWebBrowser
        {
            set { m_EnableWebBrowser = value; }
            get { return m_EnableWebBrowser; }
        }

        /// 1Jobで利用できるカラー枚数の制限
        public bool EnablePrintColorJobLimit
        {
            set { m_EnablePrintColorJobLimit = value; }
            get { return m_EnablePrintColorJobLimit; }
        }

        /// Mobile Reception
        public bool EnableMobileReception
        {
            set { m_EnableMobileReception = value; }
            get { return m_EnableMobileReception; }
        }

        /// カラープリント
        public bool EnableColorPrint
        {
            set { m_EnableColorPrint = value; }
            get { return m_EnableColorPrint; }
        }

        /// モノクロプリント
        public bool EnableMonochromePrint
        {
            set { m_EnableMonochromePrint = value; }
            get { return m_EnableMonochromePrint; }
        }

        /// カラーSend
        public bool EnableColorSend
        {
            set { m_EnableColorSend = value; }
            get { return m_EnableColorSend; }
        }

        /// <summary>
        /// Maps to ColorPrintDetail.PrintDetail. Parse sets it only when the response carries
        /// ColorPrintDetail.
        /// </summary>
        public bool EnablePrintDetail
        {
            set { m_EnablePrintDetail = value; }
            get { return m_EnablePrintDetail; }
        }

        public bool EnablePrintSendDetail
        {
            set { m_EnablePrintSendDetail = value; }
            get { return m_EnablePrintSendDetail; }
        }

        public bool EnableCopyDetail
        {
            set { m_EnableCopyDetail = value; }
            get { return m_EnableCopyDetail; }
        }

        /// <summary>
        /// The scan and fax detail flags belong to ColorSendDetail, and Parse updates them only
        /// when that object is present.
        /// </summary>
        public bool EnableScanDetail
        {
            set { m_EnableScanDetail = value; }
            get { return m_EnableScanDetail; }
        }

        public bool EnableFaxDetail
        {
            set { m_EnableFaxDetail = value; }
            get { return m_EnableFaxDetail; }
        }

        /// <summary>
        /// The file download and upload flags have no nesting, so they are written on every request
        /// build and read on every matching Parse.
        /// </summary>
        public bool EnableFileDownload
        {
            set { m_EnableFileDownload = value; }
            get { return m_EnableFileDownload; }
        }

        public bool EnableFileUpload
        {
            set { m_EnableFileUpload = value; }
            get { return m_EnableFileUpload; }
        }
        #endregion
    }


}
