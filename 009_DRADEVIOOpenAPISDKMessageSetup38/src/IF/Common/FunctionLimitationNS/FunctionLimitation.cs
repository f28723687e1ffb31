/*
 * Collects one usage-limitation setting per device function: print, print-send, scan, copy, fax,
 * box, scan to USB, manual address input, web browser, color print job limit, mobile reception,
 * USB memory reading, file download and file upload, each held as a string, plus one nested
 * OutputLimitation object. Every string member is a plain pass-through property, so the class
 * stores whatever text it is given and enforces none of the value sets or dependencies its
 * comments describe. All members start as null, and OutputLimitation must be created and assigned
 * before its contents can be set.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionLimitationNS
{
    public class FunctionLimitation
    {
        private string m_Print;
        /// <summary>印刷を使用制限するかどうかの解除
        /// <para>印刷を使用制限するかどうかを解除(true/false)</para>
        /// </summary>
        private string m_PrintSend;
        /// <summary>プリントセンドを使用制限するかどうかの解除
        /// <para>プリントセンドを使用制限するかどうかを解除(true/false)</para>
        /// </summary>
        private string m_Scan;
        /// <summary>スキャン(scan(または"")/scan_border_remove(＝"scan_border_remove"のみ))
        /// <para>スキャンの制限タイプ(ただし"scan_border_remove"は印刷/プリントセンドが制限されているときのみ使用できる。)</para>
        /// </summary>
        private string m_Copy;
        /// <summary>コピー(copy(または"")/copy_border_remove(＝"copy_border_remove"のみ))
        /// <para>コピーの制限タイプ(ただし"copy_border_remove"は印刷/プリントセンドが制限されているときのみ使用できる。)</para>
        /// </summary>
        private string m_Fax;
        /// <summary>FAX印刷実行を使用制限するかどうかの解除
        /// <para>FAX印刷実行を使用制限するかどうかを解除(true/false)</para>
        /// </summary>
        private string m_Box;
        /// <summary>ボックス(box(=使用制限する)/box_print(=印刷のみ実行許可)/box_view(=プレビューのみ実行許可)/ない(=制限しない))
        /// <para>ボックスの制限タイプ</para>
        /// </summary>
        private string m_ScanToUsb;
        /// <summary>USBメモリへスキャンを使用制限するかどうかの解除
        /// <para>USBメモリへスキャン機能を使用制限するかどうかを解除(true/false)</para>
        /// </summary>
        private string m_AddressManualInput;
        /// <summary>宛先直接入力を使用制限するかどうかの解除 (true/false)
        /// <para>宛先直接入力機能を使用制限するかどうかを解除(true/false)</para>
        /// </summary>
        private string m_WebBrowser;
        /// <summary>Webブラウザーの使用制限の解除 (true/false)
        /// <para>Webブラウザーの使用制限の解除 (true/false)</para>
        /// </summary>
        private string m_PrintColorJobLimit;
        /// <summary>カラー印刷始途中の使用制限するかどうか(true/false)
        /// <para>カラー印刷始途中の使用制限するかどうか</para>
        /// </summary>
        private string m_MobileReception;
        /// <summary>ユーザ認証なしモバイル受信を使用制限するかどうかの解除
        /// <para>ユーザ認証なしモバイル受信を使用制限するかどうかの解除(true/false)</para>
        /// </summary>
        private string m_UsbMemoryReading;
        /// <summary>USBメモリ読み込みを使用制限するかどうかの解除
        /// <para>USBメモリ読み込みを使用制限するかどうかの解除(true/false)</para>
        /// </summary>
        private OutputLimitation m_OutputLimitation;
        /// <summary>FileInfo/OutputLimitationの使用制限するかどうかの解除
        /// <para>FileInfo/OutputLimitationの使用制限するかどうかの解除</para>
        /// </summary>
        private string m_FileDownload;
        /// <summary>ファイルダウンロード代行を使用制限するかどうかの解除 (true/false)
        /// <para>ファイルダウンロード代行を使用制限するかどうかの解除 (true/false)  '取得時のみ</para>
        /// </summary>
        private string m_FileUpload;

        /// <summary>
        /// インスタンス
        /// </summary>
        public FunctionLimitation()
        {
            // Only the one object member is reset here; the fourteen strings rely on the default
            // null, so an untouched instance reports null for every setting rather than any false
            // or empty value.
            m_OutputLimitation = null;
        }

        #region アクセサ

        /// <summary>印刷を使用制限するかどうかの解除
        /// <para>印刷を使用制限するかどうかを解除(true/false)</para>
        /// </summary>
        public string Print
        {
            // The string is stored as given; a boolean-looking value is not parsed or normalized,
            // so "True" and "true" remain different strings.
            set { m_Print = value; }
            get { return m_Print; }
        }
        /// <summary>プリントセンドを使用制限するかどうかの解除
        /// <para>プリントセンドを使用制限するかどうかを解除(true/false)</para>
        /// </summary>
        public string PrintSend
        {
            set { m_PrintSend = value; }
            get { return m_PrintSend; }
        }
        /// <summary>スキャン(scan(または"")/scan_border_remove(＝"scan_border_remove"のみ))
        /// <para>スキャンの制限タイプ(ただし"scan_border_remove"は印刷/プリントセンドが制限されているときのみ使用できる。)</para>
        /// </summary>
        public string Scan
        {
            // Setting Scan does not look at Print or PrintSend; any dependency between these
            // values has to be checked by the caller, since this setter just stores the string.
            set { m_Scan = value; }
            get { return m_Scan; }
        }
        /// <summary>コピー(copy(または"")/copy_border_remove(＝"copy_border_remove"のみ))
        /// <para>コピーの制限タイプ(ただし"copy_border_remove"は印刷/プリントセンドが制限されているときのみ使用できる。)</para>
        /// </summary>
        public string Copy
        {
            // As with Scan, the copy value is accepted without comparison to the print settings,
            // and an empty string and null are kept as different values.
            set { m_Copy = value; }
            get { return m_Copy; }
        }
        /// <summary>FAX印刷実行を使用制限するかどうかの解除
        /// <para>FAX印刷実行を使用制限するかどうかを解除(true/false)</para>
        /// </summary>
        public string Fax
        {
            set { m_Fax = value; }
            get { return m_Fax; }
        }
        /// <summary>ボックス(box(=使用制限する)/box_print(=印刷のみ実行許可)/box_view(=プレビューのみ実行許可)/ない(=制限しない))
        /// <para>ボックスの制限タイプ</para>
        /// </summary>
        public string Box
        {
            // Box takes one of several kind names rather than true/false, but the setter accepts
            // any string, including null, without checking it against those names.
            set { m_Box = value; }
            get { return m_Box; }
        }
        /// <summary>USBメモリへスキャンを使用制限するかどうかの解除
        /// <para>USBメモリへスキャン機能を使用制限するかどうかを解除(true/false)</para>
        /// </summary>
        public string ScanToUsb
        {
            // ScanToUsb and UsbMemoryReading are separate strings; setting one has no effect on
            // the other.
            set { m_ScanToUsb = value; }
            get { return m_ScanToUsb; }
        }
        /// <summary>宛先直接入力を使用制限するかどうかの解除 (true/false)
        /// <para>宛先直接入力機能を使用制限するかどうかを解除(true/false)</para>
        /// </summary>
        public string AddressManualInput
        {
            set { m_AddressManualInput = value; }
            get { return m_AddressManualInput; }
        }
        /// <summary>Webブラウザーの使用制限の解除 (true/false)
        /// <para>Webブラウザーの使用制限の解除 (true/false)</para>
        /// </summary>
        public string WebBrowser
        {
            set { m_WebBrowser = value; }
            get { return m_WebBrowser; }
        }
        /// <summary>カラー印刷始途中の使用制限するかどうか(true/false)
        /// <para>カラー印刷始途中の使用制限するかどうか</para>
        /// </summary>
        public string PrintColorJobLimit
        {
            // Like the other flags this is kept as text, so code comparing it must use the same
            // spelling and case that was stored.
            set { m_PrintColorJobLimit = value; }
            get { return m_PrintColorJobLimit; }
        }
        /// <summary>ユーザ認証なしモバイル受信を使用制限するかどうかの解除
        /// <para>ユーザ認証なしモバイル受信を使用制限するかどうかの解除(true/false)</para>
        /// </summary>
        public string MobileReception
        {
            set { m_MobileReception = value; }
            get { return m_MobileReception; }
        }
        /// <summary>USBメモリ読み込みを使用制限するかどうかの解除
        /// <para>USBメモリ読み込みを使用制限するかどうかの解除(true/false)</para>
        /// </summary>
        public string UsbMemoryReading
        {
            set { m_UsbMemoryReading = value; }
            get { return m_UsbMemoryReading; }
        }
        /// <summary>FileInfo/OutputLimitationの使用制限するかどうかの解除
        /// <para>FileInfo/OutputLimitationの使用制限するかどうかの解除</para>
        /// </summary>
        public OutputLimitation OutputLimitation
        {
            // The only nested object here: assigning null clears it, and the getter hands out the
            // stored reference, so changes made through that reference are visible in this
            // instance.
            set { m_OutputLimitation = value; }
            get { return m_OutputLimitation; }
        }
        /// <summary>ファイルダウンロード代行を使用制限するかどうかの解除 (true/false)
        /// <para>ファイルダウンロード代行を使用制限するかどうかの解除 (true/false)  '取得時のみ</para>
        /// </summary>
        public string FileDownload
        {
            // Nothing here limits this setter to any direction of use; it stores the string just
            // as the other flags do.
            set { m_FileDownload = value; }
            get { return m_FileDownload; }
        }
        /// <summary>ファイルアップロード代行を使用制限するかどうかの解除 (true/false)
        /// <para>ファイルアップロード代行を使用制限するかどうかの解除 (true/false)</para>
        /// </summary>
        public string FileUpload
        {
            // FileUpload follows the same pattern: null until set, then stored and returned as the
            // identical string reference.
            set { m_FileUpload = value; }
            get { return m_FileUpload; }
        }
        #endregion
    }
}
