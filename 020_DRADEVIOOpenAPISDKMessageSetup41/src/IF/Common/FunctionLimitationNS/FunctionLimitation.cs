/*
 * Holds a set of per-function limitation settings, fourteen as text and one, OutputLimitation, as
 * a nested object, with a copy method and an equality check. Clone copies each string reference
 * and deep-copies OutputLimitation when it is present. Equals walks every setting in declaration
 * order and returns false at the first one that is null on only one side or whose text or nested
 * value differs. No setting is validated: each setter stores whatever it receives, and the fields
 * start null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionLimitationNS
{
    public class FunctionLimitation
    {
        /// <summary>
        /// Each string field uses null for an absent value; the accepted words, such as true/false
        /// or the scan and box types, are described only in comments and are not checked by this
        /// class.
        /// </summary>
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
            // Only the nested part is set explicitly; the string fields already start null by
            // default, so a new instance has every setting absent.
            m_OutputLimitation = null;
        }

        /// <summary>
        /// FunctionLimitation型の内容を複製したインスタンスを返す
        /// </summary>
        public FunctionLimitation Clone()
        {
            // Starts from a fresh instance and overwrites each of its fields, so nothing in the
            // copy depends on the constructor's defaults.
            FunctionLimitation o = new FunctionLimitation();
            // Strings are immutable, so copying the references gives the new object independent
            // values for every text setting.
            o.Print = m_Print;
            o.PrintSend = m_PrintSend;
            o.Scan = m_Scan;
            o.Copy = m_Copy;
            o.Fax = m_Fax;
            o.Box = m_Box;
            o.ScanToUsb = m_ScanToUsb;
            o.AddressManualInput = m_AddressManualInput;
            o.WebBrowser = m_WebBrowser;
            o.PrintColorJobLimit = m_PrintColorJobLimit;
            o.MobileReception = m_MobileReception;
            o.UsbMemoryReading = m_UsbMemoryReading;
            // The nested part is cloned only when present, so a null OutputLimitation stays null
            // in the copy.
            if (null != m_OutputLimitation)
            {
                o.OutputLimitation = m_OutputLimitation.Clone();
            }
            o.FileDownload = m_FileDownload;
            // Writes the private field of the new object directly, which has the same effect as
            // the FileUpload setter, since that setter only assigns.
            o.m_FileUpload = m_FileUpload;

            return o;
        }

        /// <summary>
        /// 指定したFunctionLimitation型の内容と、現在のインスタンスの内容が等しいか比較する
        /// </summary>
        /// <param name="obj">比較対象の FunctionLimitation を指定</param>
        /// <returns>指定した FunctionLimitation と現在のインスタンスの内容が同じならtrue</returns>
        public bool Equals(FunctionLimitation obj)
        {
            // A null argument returns false. Each setting is checked in two steps: the null test
            // rejects a value present on only one side, and the text test runs only when both are
            // present.
            if (null != obj)
            {
                //空要素を含む変数の比較
                if ((null == m_Print && null != obj.Print) ||
                    (null != m_Print && null == obj.Print))
                {
                    return false;
                }
                //値の比較
                if (null != m_Print && null != obj.Print)
                {
                    // The text comparison is ordinal and case-sensitive, so "true" and "True" are
                    // different values.
                    if (false == obj.Print.Equals(m_Print))
                    {
                        return false;
                    }
                }

                //空要素を含む変数の比較
                if ((null == m_PrintSend && null != obj.PrintSend) ||
                    (null != m_PrintSend && null == obj.PrintSend))
                {
                    // PrintSend is checked only after Print matched, so a mismatch in Print ends
                    // the method before this point.
                    return false;
                }
                //値の比較
                if (null != m_PrintSend && null != obj.PrintSend)
                {
                    if (false == obj.PrintSend.Equals(m_PrintSend))
                    {
                        return false;
                    }
                }

                //空要素を含む変数の比較
                if ((null == m_Scan && null != obj.Scan) ||
                    (null != m_Scan && null == obj.Scan))
                {
                    return false;
                }
                //値の比較
                if (null != m_Scan && null != obj.Scan)
                {
                    // The raw text is compared, so "" and "scan" count as different Scan values,
                    // as do "scan" and "scan_border_remove".
                    if (false == obj.Scan.Equals(m_Scan))
                    {
                        return false;
                    }
                }

                //空要素を含む変数の比較
                if ((null == m_Copy && null != obj.Copy) ||
                    (null != m_Copy && null == obj.Copy))
                {
                    return false;
                }
                //値の比較
                if (null != m_Copy && null != obj.Copy)
                {
                    // The same holds for Copy: "" and "copy" differ here, and so do values that
                    // differ only by case.
                    if (false == obj.Copy.Equals(m_Copy))
                    {
                        return false;
                    }
                }

                //空要素を含む変数の比較
                if ((null == m_Fax && null != obj.Fax) ||
                    (null != m_Fax && null == obj.Fax))
                {
                    return false;
                }
                //値の比較
                if (null != m_Fax && null != obj.Fax)
                {
                    // Fax, like the other true/false settings, is compared as text, so " true"
                    // with a leading space does not equal "true".
                    if (false == obj.Fax.Equals(m_Fax))
                    {
                        return false;
                    }
                }

                //空要素を含む変数の比較
                if ((null == m_Box && null != obj.Box) ||
                    (null != m_Box && null == obj.Box))
                {
                    // For Box, null and "" are distinct: null on one side and "" on the other
                    // fails this null test before any text is compared.
                    return false;
                }
                //値の比較
                if (null != m_Box && null != obj.Box)
                {
                    if (false == obj.Box.Equals(m_Box))
                    {
                        return false;
                    }
                }

                //空要素を含む変数の比較
                if ((null == m_ScanToUsb && null != obj.ScanToUsb) ||
                    (null != m_ScanToUsb && null == obj.ScanToUsb))
                {
                    // ScanToUsb and the settings after it are reached only when every earlier one
                    // matched; the order decides only how early the method can stop, not the
                    // result.
                    return false;
                }
                //値の比較
                if (null != m_ScanToUsb && null != obj.ScanToUsb)
                {
                    if (false == obj.ScanToUsb.Equals(m_ScanToUsb))
                    {
                        return false;
                    }
                }

                //空要素を含む変数の比較
                if ((null == m_AddressManualInput && null != obj.AddressManualInput) ||
                    (null != m_AddressManualInput && null == obj.AddressManualInput))
                {
                    return false;
                }
                //値の比較
                if (null != m_AddressManualInput && null != obj.AddressManualInput)
                {
                    // Example: "false" on this object and "false" on the argument pass; "false"
                    // against "0" fails, because no value is interpreted.
                    if (false == obj.AddressManualInput.Equals(m_AddressManualInput))
                    {
                        return false;
                    }
                }

                //空要素を含む変数の比較
                if ((null == m_WebBrowser && null != obj.WebBrowser) ||
                    (null != m_WebBrowser && null == obj.WebBrowser))
                {
                    return false;
                }
                //値の比較
                if (null != m_WebBrowser && null != obj.WebBrowser)
                {
                    // WebBrowser follows the same rule; a setting of "false" on one object and
                    // null on the other has already returned false above.
                    if (false == obj.WebBrowser.Equals(m_WebBrowser))
                    {
                        return false;
                    }
                }

                //空要素を含む変数の比較
                if ((null == m_PrintColorJobLimit && null != obj.PrintColorJobLimit) ||
                    (null != m_PrintColorJobLimit && null == obj.PrintColorJobLimit))
                {
                    return false;
                }
                //値の比較
                if (null != m_PrintColorJobLimit && null != obj.PrintColorJobLimit)
                {
                    // PrintColorJobLimit is compared as plain text, like the true/false settings.
                    if (false == obj.PrintColorJobLimit.Equals(m_PrintColorJobLimit))
                    {
                        return false;
                    }
                }

                //空要素を含む変数の比較
                if ((null == m_MobileReception && null != obj.MobileReception) ||
                    (null != m_MobileReception && null == obj.MobileReception))
                {
                    return false;
                }
                //値の比較
                if (null != m_MobileReception && null != obj.MobileReception)
                {
                    // MobileReception compares like the others: both null passes, one null fails,
                    // and otherwise ordinal text equality decides.
                    if (false == obj.MobileReception.Equals(m_MobileReception))
                    {
                        return false;
                    }
                }

                //空要素を含む変数の比較
                if ((null == m_UsbMemoryReading && null != obj.UsbMemoryReading) ||
                    (null != m_UsbMemoryReading && null == obj.UsbMemoryReading))
                {
                    return false;
                }
                //値の比較
                if (null != m_UsbMemoryReading && null != obj.UsbMemoryReading)
                {
                    if (false == obj.UsbMemoryReading.Equals(m_UsbMemoryReading))
                    {
                        return false;
                    }
                }

                //構造体の比較
                if ((null == m_OutputLimitation && null != obj.OutputLimitation) ||
                    (null != m_OutputLimitation && null == obj.OutputLimitation))
                {
                    // OutputLimitation is the only nested object: if it is present on only one
                    // side, the method returns false here without calling its Equals.
                    return false;
                }
                //値の比較
                if (null != m_OutputLimitation && null != obj.OutputLimitation)
                {
                    // When both are present, the argument's OutputLimitation compares itself with
                    // this one using that type's Equals.
                    if (false == obj.OutputLimitation.Equals(m_OutputLimitation))
                    {
                        return false;
                    }
                }

                //空要素を含む変数の比較
                if ((null == m_FileDownload && null != obj.FileDownload) ||
                    (null != m_FileDownload && null == obj.FileDownload))
                {
                    return false;
                }
                //値の比較
                if (null != m_FileDownload && null != obj.FileDownload)
                {
                    // FileDownload and FileUpload are the last two checks; reaching them means
                    // every earlier setting matched.
                    if (false == obj.FileDownload.Equals(m_FileDownload))
                    {
                        return false;
                    }
                }

                //空要素を含む変数の比較
                if ((null == m_FileUpload && null != obj.FileUpload) ||
                    (null != m_FileUpload && null == obj.FileUpload))
                {
                    return false;
                }
                //値の比較
                if (null != m_FileUpload && null != obj.FileUpload)
                {
                    // The argument is read through its FileUpload getter and this object through
                    // the field; both hold the same stored value.
                    if (false == obj.FileUpload.Equals(m_FileUpload))
                    {
                        return false;
                    }
                }
                // True only after all fifteen settings matched; for example, two fresh instances
                // compare equal because every setting is null on both sides.
                return true;
            }
            // Reached only for a null argument; comparing an object with itself reaches the true
            // branch instead.
            return false;
        }

        #region アクセサ

        /// <summary>印刷を使用制限するかどうかの解除
        /// <para>印刷を使用制限するかどうかを解除(true/false)</para>
        /// </summary>
        public string Print
        {
            // No accessor transforms or validates anything; each getter returns exactly what its
            // setter stored, null included.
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
            set { m_Scan = value; }
            get { return m_Scan; }
        }
        /// <summary>コピー(copy(または"")/copy_border_remove(＝"copy_border_remove"のみ))
        /// <para>コピーの制限タイプ(ただし"copy_border_remove"は印刷/プリントセンドが制限されているときのみ使用できる。)</para>
        /// </summary>
        public string Copy
        {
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
            set { m_Box = value; }
            get { return m_Box; }
        }
        /// <summary>USBメモリへスキャンを使用制限するかどうかの解除
        /// <para>USBメモリへスキャン機能を使用制限するかどうかを解除(true/false)</para>
        /// </summary>
        public string ScanToUsb
        {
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
            // The nested object is stored by reference, so changes made through a reference the
            // caller keeps show up here until Clone is used.
            set { m_OutputLimitation = value; }
            get { return m_OutputLimitation; }
        }
        /// <summary>ファイルダウンロード代行を使用制限するかどうかの解除 (true/false)
        /// <para>ファイルダウンロード代行を使用制限するかどうかの解除 (true/false)  '取得時のみ</para>
        /// </summary>
        public string FileDownload
        {
            set { m_FileDownload = value; }
            get { return m_FileDownload; }
        }
        /// <summary>ファイルアップロード代行を使用制限するかどうかの解除 (true/false)
        /// <para>ファイルアップロード代行を使用制限するかどうかの解除 (true/false)</para>
        /// </summary>
        public string FileUpload
        {
            // FileUpload is the only property whose field Clone writes directly rather than
            // through the setter.
            set { m_FileUpload = value; }
            get { return m_FileUpload; }
        }
        #endregion
    }
}
