/*
 * Builds and parses multipart/related SOAP messages made of one XML part followed by one
 * attachment part, and the sending side always uses the fixed boundary MIME_boundary. On send,
 * CreateContentID makes an ID with 0002@ in it, and both CreateContentType and GetSoapBobyWithMime
 * turn that into the 0001@ start ID. The same ID must therefore go to both, or the header's start
 * parameter will not name the XML part. On receive, GetOpenAPIMessage pulls out the first part's
 * text, and the two GetMimeStream overloads pull out the second part, either from an in-memory
 * body or from a temp file. All three walk the lines with the same flow/dataCnt state machine. An
 * instance holds only an IP string and an optional logger, which are used for trace output.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.Common.SdkException;

namespace DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap
{
    /// <summary>
    /// Soap MIME.
    /// </summary>
    public class SdkMime
    {
        #region "definition"

        /// <summary>
        /// HTTPヘッダダミー用　Content-ID.
        /// </summary>
        private const string HTTP_HEADER_DUMMY_CONTENTID = "xxxxx";

        /// <summary>
        /// HTTPヘッダ用　Content-Type.
        /// </summary>
        private const string HTTP_HEADER_CONTENTTYPE = "multipart/related;boundary=\"MIME_boundary\";type=\"text/xml\";start=\"xxxxx\"";

        /// <summary>
        /// Body用XMLパート、ヘッダ部.
        /// </summary>
		private const string HTTP_BODY_XMLPART_HEADER = "--MIME_boundary\r\n" +
                                                        "Content-Type: text/xml;charset=\"utf-8\"\r\n" +
                                                        "Content-Transfer-Encoding: 8bit\r\n" +
                                                        "Content-ID: xxxxx\r\n" + "\r\n";

        /// <summary>
        /// Body用添付ファイルパート、ヘッダ部.
        /// </summary>
		private const string HTTP_BODY_ATTACHMENTSPART_HEADER = "--MIME_boundary\r\n" +
                                                                "Content-Type: Applciation/octet-stream\r\n" +
                                                                "Content-Transfer-Encoding: base64\r\n" +
                                                                "Content-ID: xxxxx\r\n" + "\r\n";

        /// <summary>
        /// Body用フッター.
        /// </summary>
        private const string HTTP_BODY_FOOTER = "\r\n\r\n--MIME_boundary--";


        /// <summary>
        /// BUFFER SIZE LARGE
        /// </summary>
        private const int BUFFER_SIZE_LARGE = 1024 * 8;

        /// <summary>
        /// BUFFER SIZE SMALL
        /// </summary>
        private const int BUFFER_SIZE_SMALL = 1024 * 2;

        /// <summary>
        /// Data Type
        /// </summary>
        private enum DataType
        {
            /// <summary>
            /// Part kinds used by the receive parsers: the first part is typed XML and the second
            /// Attachment. Unknown means the current part's body lines are not collected, and any
            /// third or later part keeps that type.
            /// </summary>
            Unknown = 0,
            XML = 1,
            Attachment = 2
        }

        #endregion
        #region "variable"

        /// <summary>
        /// IP address.
        /// </summary>
        private string m_IpAddr;

        /// <summary>
        /// The log.
        /// </summary>
        private LoggingAbstract m_Log;
        #endregion

        #region "constructor"

        /// <summary>
        /// Initializes a new instance of the <see cref="T:SoapMime"/> class.
        /// </summary>
        public SdkMime()
        {
            // With this constructor the logger is null, so every Trace, Debug and Fatal call in
            // the class is skipped.
            m_IpAddr = null;
            m_Log    = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:SoapMime"/> class.
        /// </summary>
        /// <param name="ipaddr">Ipaddr.</param>
        /// <param name="log">Log.</param>
        public SdkMime(string ipaddr, LoggingAbstract log)
            : this()
        {
            // The IP string is not parsed here; it is only passed to the logger as the first
            // argument of each log call.
            m_IpAddr = ipaddr;
            m_Log    = log;
        }

        #endregion
        #region "Static publics"

        /// <summary>
        /// HTTPヘッダ内のContent-Typeを作成する.
        /// </summary>
        /// <param name="contentID">Content ID.</param>
        /// <returns>Content-Type.</returns>
        public static string CreateContentType(string contentID)
        {
            // Turns the attachment ID into the XML part's ID by swapping 0002@ for 0001@, then
            // puts it in place of the xxxxx placeholder in start=. For example, 140509.0002@srv
            // gives start="140509.0001@srv". A null contentID throws NullReferenceException from
            // Replace.
            string startID = contentID.Replace("0002@", "0001@");
            return HTTP_HEADER_CONTENTTYPE.Replace(HTTP_HEADER_DUMMY_CONTENTID, startID);
        }

        /// <summary>
        /// HTTPヘッダ及びBody部のContent-IDを作成する.
        /// </summary>
        /// <param name="address">Address.</param>
        /// <returns>Content ID.</returns>
        public static string CreateContentID(string address)
        {
            // A null or empty address throws ArgumentNullException before any ID is built; the
            // parameter name given in that exception is contentID.
            if (string.IsNullOrEmpty(address))
            {
                throw new ArgumentNullException("contentID");
            }

            // The prefix is the local time of day to the second plus .0002@, so two IDs made in
            // the same second for the same address are equal.
            string contentID = DateTime.Now.ToString("HHmmss") + ".0002@";


            try
            {
                // Parse is used only as a test: if it succeeds, the address is wrapped in square
                // brackets, as in 140509.0002@[literal].
                System.Net.IPAddress.Parse(address);
                contentID = contentID + "[" + address + "]";
            }
            catch
            {
                // Any exception from Parse, such as FormatException for a host name, lands here
                // and is dropped. At 14:05:09 the name srv gives 140509.0002@srv with no brackets.
                contentID += address;
            }

            return contentID;
        }
        #endregion
        #region "made object methods"

        /// <summary>
        /// MINEのBODY部データを作る.
        /// </summary>
        /// <param name="message">Coded message.</param>
        /// <param name="contentID">Content unique ID. use as Content-ID.</param>
        /// <param name="stream">Attachment stream.</param>
        /// <returns>Sendable MIME data (include as well SOAP body).</returns>
        public string GetSoapBobyWithMime(string message, string contentID, Stream stream)
        {
            // Logging is optional throughout: each log call is guarded by a null check on m_Log,
            // and the IP string goes first in each call.
            if (null != m_Log)
            {
                m_Log.Trace(m_IpAddr, "-> public string GetSoapBobyWithMime(string message, string contentID, Stream stream, )");
            }

            // startID names the XML part and contentID the attachment part. The start parameter
            // built by CreateContentType names this XML part only when the caller passes it the
            // same contentID.
            string startID = contentID.Replace("0002@", "0001@");
            string baceXML;
            string baseAttachments;
            string baseFooter;
            try
            {
                // MIMEコード
                string base64Stream = Encode(stream);

                // 送信用ベースデータ作成
                baceXML = HTTP_BODY_XMLPART_HEADER.Replace(HTTP_HEADER_DUMMY_CONTENTID, startID);
                // The attachment header declares Content-Transfer-Encoding base64, which matches
                // the Encode output placed right after it.
                baseAttachments = HTTP_BODY_ATTACHMENTSPART_HEADER.Replace(HTTP_HEADER_DUMMY_CONTENTID, contentID);
                // Layout: the XML part header, the SOAP message, a blank line, the attachment
                // header, the base64 text as one unwrapped line, then a blank line and the closing
                // boundary. baseFooter holds this whole body, not just the footer.
                baseFooter = baceXML + message + "\r\n\r\n" + baseAttachments + base64Stream + HTTP_BODY_FOOTER;
            }
            finally
            {
                // Runs even when Encode throws, so the exit trace is written on failure too; the
                // exception then reaches the caller unchanged.
                if (null != m_Log)
                {
                    m_Log.Trace(m_IpAddr, "<- public string GetSoapBobyWithMime(string message, string contentID, Stream stream, )");
                }
            }

            return baseFooter;
        }

        /// <summary>
        /// 受信データをデータ型で分割する.
        /// </summary>
        /// <param name="soapBody">Sop body.</param>
        /// <returns>SOAP message body.</returns>
        public string GetOpenAPIMessage(string soapBody, string boundary)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_IpAddr, "-> public string GetOpenAPIMessage(string soapBody, string boundary)");
            }

            // Default result: with an empty boundary, or when no non-empty XML part body is found
            // before the input ends, the whole soapBody is returned as it is.
            string openAPIMessage = soapBody;

            try
            {
                if (!string.IsNullOrEmpty(boundary))
                {
                    // CRLF is folded to LF first so both line-end styles split the same way; a
                    // null soapBody with a non-empty boundary throws NullReferenceException here.
                    string[] allLines = soapBody.Replace("\r\n", "\n").Split('\n');
                    // flow is the parse state: 0 before the first boundary, 1 inside a part's
                    // header lines, 2 inside a part's body. dataCnt starts at 1 and grows at each
                    // blank line that ends a header block, so it reads 1 during the first part's
                    // headers and 2 during the second's.
                    int flow = 0;
                    DataType type = DataType.Unknown;
                    string data = "";
                    int dataCnt = 1;
                    int allCnt = 0; // debug

                    foreach (string line in allLines)
                    {
                        allCnt++;
                        // A line starting with --boundary opens a part when not inside a body.
                        // Because this is a prefix test, the closing --boundary-- form also counts
                        // as a boundary line.
                        if (line.IndexOf("--" + boundary) == 0 && flow != 2)
                        {
                            flow = 1;
                            continue;
                        }
                        else if (line.Length == 0 && flow == 1)
                        {
                            // The first blank line after a boundary ends the headers; data is
                            // reset so that only this part's body lines are collected.
                            flow = 2;
                            data = "";
                            dataCnt++;
                            continue;
                        }
                        else if (line.IndexOf("--" + boundary) == 0 && flow == 2)
                        {
                            // The body ends at the next boundary line. A non-empty first part is
                            // returned at once, so later parts are never read; otherwise parsing
                            // goes back to header state.
                            if (data.Length > 0 && type == DataType.XML)
                            {
                                openAPIMessage = data; // XMLパートのみ取り出し、呼び出し元へ返す
                                break;
                            }
                            else
                            {
                                flow = 1;
                                type = DataType.Unknown;
                            }
                        }
                        else if (flow == 1)
                        {
                            // Header lines only set the part type; their content is not inspected
                            // here. A part with no header line at all keeps type Unknown, so its
                            // body is skipped.
                            if (dataCnt == 1)
                            {
                                type = DataType.XML;
                            }
                            else if (dataCnt == 2)
                            {
                                type = DataType.Attachment;
                            }
                        }
                        else if (flow == 2 && type != DataType.Unknown)
                        {
                            // Body lines are joined with no separator, so the returned XML loses
                            // its line breaks: the lines <a> and </a> give <a></a>. Blank lines
                            // inside a body add nothing.
                            data = data + line;
                            continue;
                        }
                    }
                }
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_IpAddr, "<- public string GetOpenAPIMessage(string soapBody, string boundary)");
                }
            }

            return openAPIMessage;

        }

        /// <summary>
        /// MIME添付ファイルを判断し、ストリームで返す.
        /// </summary>
        /// <param name="soapBody">Sop body.</param>
        /// <param name="soapBodyByte">Sop body as bytes.</param>
        /// <param name="boundary">Boundary.</param>
        /// <returns>Attached file stream.</returns>
        public Stream GetMimeStream(string soapBody, byte[] soapBodyByte, string boundary)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_IpAddr, "-> public Stream GetMimeStream(string soapBody, byte[] soapBodyByte, string boundary)");
            }

            // Stays null when the boundary is empty, when there is no second part, when its text
            // body is empty, or when a base64 part is not ended by the closing boundary.
            Stream mimeStream = null;

            try
            {
                if (!string.IsNullOrEmpty(boundary))
                {
                    // soapBody and soapBodyByte must hold the same content, because line numbers
                    // counted in this text are later turned into byte offsets in the array.
                    string[] allLines = soapBody.Replace("\r\n", "\n").Split('\n');
                    int flow = 0;
                    bool isBinary = false;
                    int size = 0;
                    DataType type = DataType.Unknown;
                    string data = "";
                    int dataCnt = 1;
                    // allCnt is the 1-based number of the current line. bodyLine keeps the number of the
                    // blank line that ended the last part header; the binary branch maps it back to a byte offset.
                    int allCnt = 0;
                    int bodyLine = 0;

                    foreach (string line in allLines)
                    {
                        allCnt++;
                        if (line.IndexOf("--" + boundary) == 0 && flow != 2)
                        {
                            flow = 1;
                        }
                        else if (line.Length == 0 && flow == 1)
                        {
                            flow = 2;
                            data = "";
                            dataCnt++;
                            // Records the 1-based number of the blank line that ends this part's
                            // headers; for the attachment part, this is the value the binary
                            // branch looks up.
                            bodyLine = allCnt;
                        }
                        else if (line.IndexOf("--" + boundary) == 0 && flow == 2)
                        {
                            // A part whose collected text is empty is passed over, and this
                            // applies to binary parts as well.
                            if (data.Length > 0)
                            {
                                switch (type)
                                {
                                // The XML part is passed over here; GetOpenAPIMessage is the
                                // method that extracts it.
                                case DataType.XML:
                                    break;

                                case DataType.Attachment:
                                    // Binary parts are cut straight from the byte array instead of
                                    // from the text, so no text conversion touches them. The range
                                    // starts at the first body line and is size bytes long.
                                    if (isBinary)
                                    {
                                        int startPos = 0;
                                        // reader counts the line breaks passed, so after the loop
                                        // startPos is the first byte of the line after the blank
                                        // line that ended the part headers, which is the first
                                        // body line. Line breaks are
                                        // counted the same way as the Split above: CRLF counts as
                                        // one break, and a bare LF counts as one.
                                        int reader = 0;
                                        for (int i = 0; i < soapBodyByte.Length; i++)
                                        {
                                            bool isRetunCode = false;
                                            // A lone CR counts as no break, as in the text split,
                                            // where it stays inside its line.
                                            if (13 == soapBodyByte[i] && i + 1 < soapBodyByte.Length && 10 == soapBodyByte[i + 1])
                                            {
                                                isRetunCode = true;
                                                i++;
                                            }
                                            else if (10 == soapBodyByte[i])
                                            {
                                                isRetunCode = true;
                                            }

                                            if (isRetunCode)
                                            {
                                                isRetunCode = false;
                                                reader++;
                                                if (bodyLine == reader)
                                                {
                                                    startPos = i + 1;
                                                    break;
                                                }
                                            }
                                        }

                                        // size comes only from a ; size= parameter in the part
                                        // headers and stays 0 without one, which gives an empty
                                        // stream. A negative size, or a range running past the
                                        // array's end, throws SdkException after a Fatal log.
                                        // Comparing against Length minus startPos avoids int
                                        // overflow in startPos plus size.
                                        if (size < 0 || startPos > soapBodyByte.Length || size > soapBodyByte.Length - startPos)
                                        {
                                            string msg = "SdkMime.GetMimeStream() attachment size is out of range.";
                                            if (m_Log != null)
                                            {
                                                m_Log.Fatal(m_IpAddr, msg);
                                            }
                                            throw new SdkException(msg);
                                        }

                                        // The stream is laid over the caller's own array from
                                        // startPos, so that array backs what is returned.
                                        mimeStream = new MemoryStream(soapBodyByte, startPos, size);
                                    }
                                    else if (line.IndexOf("--" + boundary + "--") == 0)
                                    {
                                        mimeStream = Decode(data);
                                    }
                                    break;

                                default:
                                    break;
                                }
                            }
                            // After any part ends, parsing returns to header state. dataCnt keeps
                            // growing, so parts after the second keep type Unknown and their
                            // bodies are skipped.
                            flow = 1;
                            type = DataType.Unknown;
                        }
                        else if (flow == 1)
                        {
                            if (dataCnt == 1)
                            {
                                type = DataType.XML;
                            }
                            else if (dataCnt == 2)
                            {
                                type = DataType.Attachment;

                                int idx = line.ToUpperInvariant().IndexOf("CONTENT-TRANSFER-ENCODING");
                                // 27 is the length of Content-Transfer-Encoding: with one space
                                // after the colon, so the next six characters are compared to
                                // BINARY case-insensitively. The Length test makes sure those six
                                // exist. A header with no space or extra spaces is not recognised,
                                // and the part is then treated as base64.
                                if (idx > -1 && line.Length >= idx + 33 && line.Substring(idx + 27, 6).ToUpperInvariant() == "BINARY")
                                {
                                    isBinary = true;
                                }

                                idx = line.ToUpperInvariant().IndexOf("CONTENT-DISPOSITION");
                                if (idx > -1)
                                {
                                    // The match is on ; size= with exactly one space,
                                    // case-insensitive. Everything after it to the end of the line
                                    // goes to Int32.Parse, so size must be the last parameter;
                                    // other text there makes Parse throw FormatException out of
                                    // this method.
                                    int idx_size = line.ToUpperInvariant().IndexOf("; SIZE=");
                                    if (idx_size > -1)
                                    {
                                        size = Int32.Parse(line.Substring(idx_size + 7));
                                    }
                                }
                            }
                        }
                        else if (flow == 2 && type != DataType.Unknown)
                        {
                            // Body text is gathered without separators; for base64 this drops the
                            // line breaks, so the joined text can go straight to Decode.
                            data += line;
                            continue;
                        }
                    }
                }
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_IpAddr, "<- public Stream GetMimeStream(string soapBody, byte[] soapBodyByte, string boundary)");
                }
            }

            return mimeStream;
        }

        /// <summary>
        /// MIME添付ファイルを判断し、ストリームで返す.
        /// </summary>
        /// <param name="tempFilePathName">Temp file path name.</param>
        /// <param name="boundary">Boundary.</param>
        /// <returns>Attached file stream.</returns>
        public Stream GetMimeStream(string tempFilePathName, string boundary)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_IpAddr, "-> public bool GetMimeStream(string tempFilePathName, string boundary)");
            }

            // This overload never assigns mimeStream, so it returns null; the attachment is
            // delivered by rewriting the file at tempFilePathName in place.
            Stream mimeStream = null;

            try
            {
                if (!string.IsNullOrEmpty(boundary))
                {
                    // 受信データの先頭でルート要素（XMLパート）とデータ要素（添付ファイル）を判別するため
                    // 添付ファイルがBinary形式で送られた場合は、Base64形式で受信することを拒否する
                    // よって、データの先頭バッファサイズは、最長パスサイズで充分
                    byte[] bf = new byte[BUFFER_SIZE_LARGE];
                    // Only the first 8 KB of the file are read to learn the part layout, so both
                    // part headers must lie within them; if the file is shorter, the unread tail
                    // of bf stays zero.
                    using (BinaryReader binReader = new BinaryReader(File.OpenRead(tempFilePathName)))
                    {
                        try
                        {
                            binReader.Read(bf, 0, BUFFER_SIZE_LARGE);
                        }
                        catch (EndOfStreamException)
                        {
                            // データ長が指定したバッファサイズよりも小さい場合
                            // バッファサイズ - 読み込んだデータ長分を補填することでSoapBodyを除く構成であることは
                            // boundaryの確認で分かっているため、そのまま処理を継続する
                        }
                    }

                    // The last bytes of bf are overwritten with two LFs and an opening boundary,
                    // so the text always ends on a boundary line, even when the attachment runs
                    // past 8 KB. For boundary b this is five bytes, bf[8187] to bf[8191]. Each
                    // character contributes only its first UTF-8 byte, so this holds only for
                    // ASCII boundaries.
                    string boundary2 = "\n\n--" + boundary;
                    int j = 0;
                    for (int i = BUFFER_SIZE_LARGE - boundary2.Length; i < BUFFER_SIZE_LARGE; i++)
                    {
                        bf[i] = System.Text.Encoding.UTF8.GetBytes(boundary2.Substring(j, 1))[0];
                        j++;
                    }
                    string startDatas = System.Text.Encoding.UTF8.GetString(bf);

                    // --boundary[^-].*--boundary[^-].* の形式は添付ファイルあり
                    Regex regex = new Regex("--" + boundary + "[^-].*--" + boundary + "[^-].*", RegexOptions.Singleline);
                    // Singleline lets . cross line breaks. The pattern needs two opening
                    // boundaries, each followed by a character other than -. A body with only the
                    // XML part therefore logs MIME data not found and leaves the file untouched.
                    if (regex.IsMatch(startDatas))
                    {
                        // Same header/body state machine as the in-memory overload, run on the 8
                        // KB text. Here it only finds the second part and reads its headers; the
                        // actual cut is done on the file's bytes.
                        string[] allLines = startDatas.Replace("\r\n", "\n").Split('\n');
                        int flow = 0;
                        bool isBinary = false;
                        DataType type = DataType.Unknown;
                        string data = "";
                        int dataCnt = 1;
                        int allCnt = 0; // debug

                        foreach (string line in allLines)
                        {
                            allCnt++;
                            if (line.IndexOf("--" + boundary) == 0 && flow != 2)
                            {
                                flow = 1;
                            }
                            else if (line.Length == 0 && flow == 1)
                            {
                                flow = 2;
                                data = "";
                                dataCnt++;
                            }
                            else if (line.IndexOf("--" + boundary) == 0 && flow == 2)
                            {
                                if (data.Length > 0)
                                {
                                    switch (type)
                                    {
                                    case DataType.XML:
                                        break;

                                    case DataType.Attachment:
                                        // boundaryは、データの先頭部分と'--boundary--'の2回出て来るので、2個目が見つかるまで
                                        int count = 0;
                                        // count ends as the file offset of the first attachment
                                        // body byte: the scan passes the second --boundary in bf,
                                        // then stops after the first blank line that follows it.
                                        // If no such point is found, count stays 0 and copying
                                        // starts at the file's start.
                                        int findCnt = 0;
                                        bool isRetunCode = false;
                                        int findBoundary = 0;
                                        string boundaryStr = "--" + boundary;
                                        byte[] boundaryStrBt = System.Text.Encoding.UTF8.GetBytes(boundaryStr);
                                        for (int i = 0; i < bf.Length; i++)
                                        {
                                            for (int k = 0; k < boundaryStrBt.Length; k++)
                                            {
                                                // Compares bf with the boundary bytes at offset i. A
                                                // full match adds one to findBoundary and moves i
                                                // just past the match, so the byte after the
                                                // boundary is the next one examined. The closing
                                                // --boundary-- also matches, as its prefix.
                                                if (i + k >= bf.Length || bf[i + k] != boundaryStrBt[k])
                                                {
                                                    break;
                                                }
                                                else
                                                {
                                                    if (k == boundaryStrBt.Length - 1)
                                                    {
                                                        findBoundary++;
                                                        i = i + boundaryStrBt.Length;
                                                    }
                                                }
                                            }

                                            if (findBoundary >= 2 && i < bf.Length)
                                            {
                                                // isRetunCode remembers that the previous byte ended
                                                // a line, and a second break right after it marks a
                                                // blank line. Example: --b CRLF, header CRLF, CRLF.
                                                // Header text resets the flag after the first break,
                                                // the second sets it, and the third sets findCnt to
                                                // 1 with i on the last LF, so count is the next
                                                // byte.
                                                if (13 == bf[i] && i + 1 < bf.Length && 10 == bf[i + 1])
                                                {
                                                    if (isRetunCode)
                                                    {
                                                        findCnt++;
                                                        isRetunCode = false;
                                                    }
                                                    else
                                                    {
                                                        isRetunCode = true;
                                                    }
                                                    i++;
                                                }
                                                else if (10 == bf[i])
                                                {
                                                    if (isRetunCode)
                                                    {
                                                        findCnt++;
                                                        isRetunCode = false;
                                                    }
                                                    else
                                                    {
                                                        isRetunCode = true;
                                                    }
                                                }
                                                else
                                                {
                                                    isRetunCode = false;
                                                }

                                                if (findCnt >= 1)
                                                {
                                                    count = i + 1;
                                                    break;
                                                }
                                            }
                                        }
                                        // tempFilePathNameを添付ファイル抽出後のファイルに上書きする
                                        // 終端のboundary文字列の手前までを書き出す
                                        byte[] bf2 = new byte[BUFFER_SIZE_SMALL];
                                        // The copy reads 2 KB chunks from count on and searches
                                        // each chunk joined to the one before it for --boundary--,
                                        // so a closing boundary split across two reads is still
                                        // found. buffString2 starts as spaces, which gives the
                                        // first search a harmless previous half.
                                        int rLen = 0;
                                        string s1 = tempFilePathName + "_Attach";
                                        string buffString = "";
                                        string buffString2 = new string(' ', BUFFER_SIZE_SMALL);
                                        int findBoundary2 = 0;
                                        string boundaryStr2 = "--" + boundary + "--";
                                        using (BinaryWriter binWriter = new BinaryWriter(File.OpenWrite(s1)))
                                        {
                                            using (BinaryReader binReader = new BinaryReader(File.OpenRead(tempFilePathName)))
                                            {
                                                // ファイル添付位置に移動
                                                binReader.BaseStream.Seek(count, SeekOrigin.Begin);

                                                while (true)
                                                {
                                                    rLen = binReader.Read(bf2, 0, BUFFER_SIZE_SMALL);
                                                    // A zero read means end of file; if no closing
                                                    // boundary was seen, everything from count to the
                                                    // end has been copied.
                                                    if (rLen <= 0)
                                                    {
                                                        break;
                                                    }

                                                    buffString = buffString2;
                                                    // ASCII decoding gives one char per byte, so indexes
                                                    // in the joined string equal byte offsets: below
                                                    // 2048 lies in the previous chunk, 2048 and up in
                                                    // the current one.
                                                    buffString2 = System.Text.Encoding.ASCII.GetString(bf2);
                                                    findBoundary2 = (buffString + buffString2).IndexOf(boundaryStr2);

                                                    if (findBoundary2 < 0)
                                                    {
                                                        // 抽出用ファイルへ書き込み
                                                        binWriter.Write(bf2, 0, rLen);
                                                        continue;
                                                    }
                                                    else if (findBoundary2 < BUFFER_SIZE_SMALL)
                                                    {
                                                        // curpos - (BUFFER_SIZE_SMALL - findBoundary2) Boundaryの手前までWrite
                                                        // findBoundary2が直前のバッファ内に存在した場合
                                                        binWriter.BaseStream.Seek(binWriter.BaseStream.Position - (BUFFER_SIZE_SMALL - findBoundary2), SeekOrigin.Begin);
                                                        // Truncating at the moved position removes the
                                                        // previous chunk's bytes from the boundary on; a
                                                        // match at 2000 moves back 48 bytes. This case
                                                        // arises only when the boundary straddles two
                                                        // chunks, since one wholly inside the previous chunk
                                                        // was found on the earlier pass.
                                                        binWriter.BaseStream.SetLength(binWriter.BaseStream.Position);
                                                        if (m_Log != null)
                                                        {
                                                            m_Log.Debug(m_IpAddr, "Attach data separation, boundary string was baffer step over. ");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // findBoundary2 - BUFFER_SIZE_SMALL Boundaryの手前までWrite
                                                        // findBoundary2がメインのバッファ内に存在した場合
                                                        binWriter.Write(bf2, 0, findBoundary2 - BUFFER_SIZE_SMALL);
                                                    }
                                                    // Either way, copying stops at the first closing
                                                    // boundary. The file keeps the bytes before it,
                                                    // including the line break just ahead of it; a match
                                                    // at 2100 writes the first 52 bytes of the current
                                                    // chunk.
                                                    break;
                                                }
                                            }
                                        }

                                        // The original file is deleted and the extracted copy
                                        // renamed to its path, so afterwards that file holds only
                                        // the attachment and no longer the XML part.
                                        File.Delete(tempFilePathName);
                                        File.Move(s1, tempFilePathName);

                                        // Base64 parts are handed to Base64.Decode with the same
                                        // path; binary parts are left exactly as copied.
                                        if (!isBinary)
                                        {
                                            Base64 b64 = new Base64(m_IpAddr, m_Log);
                                            b64.Decode(tempFilePathName);
                                        }
                                        break;
                                    default:
                                        break;
                                    }
                                }
                                flow = 1;
                                type = DataType.Unknown;
                            }
                            else if (flow == 1)
                            {
                                if (dataCnt == 1)
                                {
                                    type = DataType.XML;
                                }
                                else if (dataCnt == 2)
                                {
                                    type = DataType.Attachment;

                                    int idx = line.ToUpperInvariant().IndexOf("CONTENT-TRANSFER-ENCODING");
                                    // Same fixed-offset BINARY test as the in-memory overload;
                                    // isBinary decides whether the extracted file is passed to
                                    // Base64.Decode.
                                    if (idx > -1 && line.Length >= idx + 33 && line.Substring(idx + 27, 6).ToUpperInvariant() == "BINARY")
                                    {
                                        isBinary = true;
                                    }

                                    idx = line.ToUpperInvariant().IndexOf("CONTENT-DISPOSITION");
                                    if (idx > -1)
                                    {
                                        int idx_size = line.ToUpperInvariant().IndexOf("; SIZE=");
                                        if (idx_size > -1)
                                        {
                                            Int32.Parse(line.Substring(idx_size + 7));
                                        }
                                    }
                                }
                            }
                            else if (flow == 2 && type != DataType.Unknown)
                            {
                                data += line;
                                continue;
                            }
                        }
                    }
                    else
                    {
                        // MIME添付ファイルなし
                        if (m_Log != null)
                        {
                            m_Log.Debug(m_IpAddr, "MIME data not found.");
                        }
                    }
                }
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_IpAddr, "<- public bool GetMimeStream(string tempFilePathName, string boundary)");
                }
            }

            return mimeStream;
        }

        #endregion

        #region "made class methods"

        /// <summary>
        /// MIMEのエンコードを行う.
        /// </summary>
        /// <param name="stream">Stream.</param>
        /// <returns>MIME coded data.</returns>
        private string Encode(Stream stream)
        {
            if (null != m_Log)
            {
                m_Log.Trace(m_IpAddr, "-> public string Encode(Stream stream)");
            }

            // A null stream throws ArgumentNullException with the message text as its parameter
            // name. This check and the Length check sit outside the try. Their exceptions, and
            // NotSupportedException from Length on a stream that cannot seek, reach the caller
            // without SdkException wrapping.
            if (null == stream)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_IpAddr, "SdkMime.Encode() stream is null");
                }
                throw new ArgumentNullException("SdkMime.Encode() stream is null");
            }

            // An empty stream is rejected with SdkException, so GetSoapBobyWithMime cannot build a
            // message with an empty attachment.
            if (0 >= stream.Length)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_IpAddr, "SdkMime.Encode() stream Lenght is zero.");
                }
                throw new SdkException("SdkMime.Encode() stream Lenght is zero.");
            }

            try
            {
                // Increase performance
                byte[] bf = new byte[stream.Length];
                // A single Read from the stream's current position fills a buffer sized to the
                // full Length, and only a zero return is rejected. The result is ToBase64String of
                // that buffer, one line with no breaks.
                long readLen = stream.Read(bf, 0, (int)stream.Length);

                if (readLen > 0)
                {
                    return System.Convert.ToBase64String(bf);
                }
                else
                {
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_IpAddr, "SdkMime.Encode() stream is empty.");
                    }
                    throw new SdkException("SdkMime.Encode() stream is empty.");
                }
            }
            catch (SdkException)
            {
                // An SdkException from the empty-read check passes through unchanged; any other
                // exception, such as one from Read, is traced and wrapped in SdkException with the
                // original inside.
                throw;
            }
            catch (Exception ex)
            {
                if (null != m_Log)
                {
                    m_Log.Trace(m_IpAddr, "SdkMime.Encode() catch Exception", ex);
                }
                throw new SdkException("SdkMime.Encode() catch Exception", ex);
            }
            finally
            {
                if (null != m_Log)
                {
                    m_Log.Trace(m_IpAddr, "<- public string Encode(Stream stream)");
                }
            }
        }

        /// <summary>
        /// MINE構成かを判断する.
        /// </summary>
        /// <param name="soapBody">Sop body.</param>
        /// <param name="boundary">Boundary.</param>
        /// <returns>true:is a MIME.</returns>
        private static bool ContainsMime(string soapBody, string boundary)
        {
            // True only when the text has an opening boundary followed by a non-dash character, a
            // second such boundary later, and then a closing --boundary--. The boundary goes into
            // the pattern unescaped, so characters with regex meaning act as pattern syntax.
            Regex regex  = new Regex("--" + boundary + "[^-].*--" + boundary + "[^-].*--" + boundary + "--", RegexOptions.Singleline);

            return regex.IsMatch(soapBody);
        }

        /// <summary>
        /// Base64から変換する.
        /// </summary>
        /// <param name="mimeData">MINE data.</param>
        /// <returns>Converted stream.</returns>
        private Stream Decode(string mimeData)
        {
            // Returns a new MemoryStream positioned at 0 over the decoded bytes; every failure
            // ends in SdkException, never in a null return.
            MemoryStream   stream = null;
            if (null != m_Log)
            {
                m_Log.Trace(m_IpAddr, "-> public Stream Decode(string mimeData)");
            }

            try
            {
                // Null and empty input are both rejected with SdkException after a Fatal log. They
                // are thrown inside the try but pass through the SdkException catch unchanged.
                if (null == mimeData)
                {
                    string msg = "SdkMime.Decode() mimeData is null";
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_IpAddr, msg);
                    }
                    throw new SdkException(msg);
                }

                if (0 >= mimeData.Length)
                {
                    string msg = "SdkMime.Decode() mimeData Lenght is zero.";
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_IpAddr, msg);
                    }
                    throw new SdkException(msg);
                }

                // FromBase64String skips whitespace but throws FormatException on other invalid
                // text. The general catch below turns that into SdkException with the original as
                // its inner exception.
                byte[] b = System.Convert.FromBase64String(mimeData);
                if (null != b)
                {
                    stream = new MemoryStream(b);
                }
                else
                {
                    string msg = "Base64 decode data is empty.";
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_IpAddr, msg);
                    }
                    throw new SdkException(msg);
                }
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception ex)
            {
                string msg = "SdkMime.Decode() catch Exception";
                if (null != m_Log)
                {
                    m_Log.Trace(m_IpAddr, msg, ex);
                }
                throw new SdkException(msg, ex);
            }
            finally
            {
                if (null != m_Log)
                {
                    m_Log.Trace(m_IpAddr, "<- public Stream Decode(string mimeData)");
                }
            }

            return stream;
        }
        #endregion
    }
}
