/*
 * Holds one HTTP/SOAP message as both text and raw bytes and takes it apart into fields that the
 * getters return. Parse splits the header block from the body at the first blank line, unfolds
 * continuation lines, builds the header table and works out the MIME boundary. It then hands the
 * body to ParseBody. Each ParseBody overload first clears the derived fields, then takes the SOAP
 * envelope and any attachment out of the body. It stores the envelope's Body content as a
 * standalone XML document. GetOpenAPIVersion, GetFunctionVersion and GetMacAddress reload the
 * stored envelope text on every call, so they give results only after a ParseBody has stored it.
 */
using System;
using System.Collections;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.Common.Util;


namespace DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap
{
    public class HttpMessage
    {

        private const string SOAP_ENV_URL = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string MSG_DELIM = "\r\n\r\n";

        /// <summary>
        /// Set only by the two-argument constructor. Parse and MakeRequest/MakeResponse read it, so
        /// with the parameterless constructor they have no text to work on.
        /// </summary>
        private string m_msgText;
        /// <summary>
        /// Parse uses the body's character offset in m_msgText as a byte offset into this array.
        /// The two line up only while the header part encodes as one byte per character.
        /// </summary>
        private byte[] m_msgByte;
        private string m_stText;
        private string m_hdText;
        private string m_bdText;
        /// <summary>
        /// Filled by Parse. Keys keep the spelling of the message, except that SOAPAction and
        /// CONTENT-TYPE are normalised. Hashtable keys are case-sensitive, so lookups must use
        /// exactly those forms.
        /// </summary>
        public Hashtable m_Headers;
        private string m_OpenAPIParameter; //soapʃpX
        private System.IO.Stream m_AttachmentStream;
        private string m_mmText;
        private bool m_bMime;
        private char[] delimiter = new char[] { '\r', '\n' };
        #region RXgN^(Request̎)
        public HttpMessage()
        {
            m_bMime = false;

        }
        #endregion
        public HttpMessage(string textMes, byte[] byteMes)
        {
            m_msgText = textMes;
            m_msgByte = byteMes;
        }

        // ^CgF[Y1[XnȂƂɂGbZ[Wpʂ֕ʂ\ƂK{
        // e[YĂԂɕB
        // public void Parse() : ϐɔfꂽGbZ[WgžĂԂB
        // public void Parse() m_msgText : bZ[Ww`I
        // m_msgText : bZ[WwbprŏKȏ₷`
        #region Parse()\bh
        public void Parse()
        {
            //bZ[ʕ̃e[u𕪊
            int index = m_msgText.IndexOf(MSG_DELIM, 0);
            // An index of 0 means the text opens with a blank line, so the header block is
            // searched for after it.
            if (index == 0)
            {//߂
                index = m_msgText.IndexOf(MSG_DELIM, MSG_DELIM.Length);
                if (index == -1)
                {
                    m_hdText = m_msgText.Substring(MSG_DELIM.Length);
                }
                else
                {
                    m_hdText = m_msgText.Substring(MSG_DELIM.Length, index);
                }
            }
            else if (index == -1)
            {
                //̂ݑ̏ꍇ
                m_hdText = m_msgText;
            }
            else
            {
                //bZ[wb_ɕB
                m_hdText = m_msgText.Substring(0, index);
            }
            //Bzw̌IRE͂ŏ

            //wb_s̕A
            m_hdText = m_hdText.Replace("\r\n ", "");
            m_hdText = m_hdText.Replace("\r\n\t", "");
            m_hdText = m_hdText.Replace("\n ", "");
            m_hdText = m_hdText.Replace("\n\t", "");

            //wb_ʂɕʂ
            //sR[hإ
            string[] lines = m_hdText.Split(delimiter);


            //wb_X^[eɐʂo
            m_stText = lines[0];

            //[ȊẂwb_Hashtablæ邽Ԃ䗦
            Hashtable headerTable = new Hashtable();

            //wb_I[o[̓uE[U܂߂Aοڌςۂ@\oĂ
            //m_Headersɕw "
            for (int i = 2; i < lines.Length; i++)
            {
                if (lines[i].Length > 0)
                {
                    //wb_key:valǑzɂ
                    string[] keys = lines[i].Split(':');
                    if (keys.Length < 2)
                    {
                        continue;
                    }
                    string keyValue = keys[1];
                    //":"܂ܕe[u
                    for (int keysCount = 2; keysCount < keys.Length; keysCount++)
                    {
                        keyValue = keyValue + ":" + keys[keysCount];
                    }
                    // Any case of SOAPACTION is stored under "SOAPAction", the key that
                    // GetOpenAPIMessageName reads.
                    if (String.Compare(keys[0], "SOAPACTION", true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                    {
                        keys[0] = "SOAPAction";
                    }
                    //"Content-Type"MIME͓Kؒ
                    if (String.Compare(keys[0].ToUpperInvariant(), "CONTENT-TYPE", true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                    {
                        keys[0] = "CONTENT-TYPE";
                    }
                    // If a header name appears twice, the later line overwrites the earlier one.
                    headerTable[keys[0]] = keyValue;
                }
            }
            m_Headers = headerTable;

            //body
            int bodyOffset = index + MSG_DELIM.Length;
            // Math.Min and Math.Max keep an offset past the end from throwing, so a message with
            // no body yields an empty string and an empty byte array.
            string bodyString = m_msgText.Substring(Math.Min(bodyOffset, m_msgText.Length));
            byte[] bodyByte = new byte[Math.Max(0, m_msgByte.Length - bodyOffset)];
            for (int i = 0; i < bodyByte.Length; i++)
            {
                bodyByte[i] = m_msgByte[i + bodyOffset];
            }
            string contentType = "";
            // Used as the boundary when Content-Type is absent or has no "boundary=" parameter.
            string mimeValue = "MIME_Boundary";
            if (m_Headers != null)
            {
                contentType = (string)m_Headers["CONTENT-TYPE"];
            }
            if (!string.IsNullOrEmpty(contentType))
            {
                string mimeValues = GetMimeValues(contentType);
                if (!string.IsNullOrEmpty(mimeValues))
                {
                    mimeValue = mimeValues;
                }
            }

            //body
            ParseBody(bodyString, bodyByte, mimeValue);
        }
        #endregion
        #region GetMimeValues(string contentTypeStr)
        /// <summary>
        /// Splits the Content-Type value at ';' and returns the text after the first '=' of the
        /// first part containing "boundary=". It returns an empty string if no part matches. For
        /// example, "multipart/related; boundary=abc; type=x" gives "abc". The match is
        /// case-sensitive and surrounding quotes are kept.
        /// </summary>
        public string GetMimeValues(string contentTypeStr)
        {
            string mimeValue = string.Empty;
            string[] mimeValues = { };
            string contentType = contentTypeStr;
            mimeValues = contentType.Split(';');
            // mimeValues Bonudary  msgType Equipment
            for (int headevalCount = 0; headevalCount < mimeValues.Length; headevalCount++)
            {
                if (mimeValues[headevalCount].Contains("boundary="))
                {
                    // mimeValue = Boundary
                    mimeValue = mimeValues[headevalCount].Substring(mimeValues[headevalCount].IndexOf("=") + 1, mimeValues[headevalCount].Length - (mimeValues[headevalCount].IndexOf("=") + 1));
                    break;
                }
            }
            return mimeValue;
        }
        #endregion
        #region ParseBody(string strBody, byte[] byteBody, string baundary)

        /// <summary>
        /// Every derived field is cleared first, so a failure part-way leaves nothing from an
        /// earlier parse. SdkMime supplies both the envelope text and the attachment stream. Any
        /// exception, including malformed XML, is rethrown as SdkException carrying whatever
        /// envelope text was obtained.
        /// </summary>
        public void ParseBody(string strBody, byte[] byteBody, string baundary)
        {
            m_bMime = false;
            m_bdText = null;
            m_AttachmentStream = null;
            m_mmText = null;
            m_OpenAPIParameter = null;
            try
            {
                SdkMime cMime = new SdkMime();

                m_bdText = cMime.GetOpenAPIMessage(strBody, baundary);
                m_AttachmentStream = cMime.GetMimeStream(strBody, byteBody, baundary);
                //
                //body͂܂B
                //MIMET[ghest܂͉View|Y֑snj
                //쐬

                string openAPIParam = null;
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // Whitespace is preserved so that the Body's InnerXml keeps the envelope's exact
                // layout.
                xmlDoc.PreserveWhitespace = true;
                xmlDoc.LoadXml(m_bdText);
                // Only a Body element in the SOAP 1.1 envelope namespace is matched. If none is
                // found, m_OpenAPIParameter stays null.
                System.Xml.XmlNodeList listBody = xmlDoc.GetElementsByTagName("Body", SOAP_ENV_URL);
                if ((listBody != null) && (listBody.Count > 0))
                {
                    openAPIParam = listBody[0].InnerXml;
                    m_OpenAPIParameter = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + openAPIParam;

                }
            }
            catch (Exception e)
            {
                throw new Common.SdkException.SdkException("Response message format error. [" + m_bdText + "]", e);
            }
        }

        /// <summary>
        /// Same steps as the byte-array overload, except that SdkMime builds the attachment stream
        /// from a file path. When strBody is empty, SdkMime is not called and the envelope and
        /// stream stay null.
        /// </summary>
        public void ParseBody(string strBody, string filePath, string baundary)
        {
            m_bMime = false;
            m_bdText = null;
            m_AttachmentStream = null;
            m_mmText = null;
            m_OpenAPIParameter = null;
            try
            {
                if (!string.IsNullOrEmpty(strBody))
                {
                    SdkMime cMime = new SdkMime();
                    m_bdText = cMime.GetOpenAPIMessage(strBody, baundary);
                    m_AttachmentStream = cMime.GetMimeStream(filePath, baundary);
                }

                string openAPIParam = null;
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.PreserveWhitespace = true;
                xmlDoc.LoadXml(m_bdText);
                System.Xml.XmlNodeList listBody = xmlDoc.GetElementsByTagName("Body", SOAP_ENV_URL);
                if ((listBody != null) && (listBody.Count > 0))
                {
                    openAPIParam = listBody[0].InnerXml;
                    m_OpenAPIParameter = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + openAPIParam;

                }
            }
            catch (Exception e)
            {
                throw new Common.SdkException.SdkException("Response message format error. [" + m_bdText + "]", e);
            }
        }
        #endregion

        /// <summary>
        /// Reads Header, then its first child, then Version, then Major and Minor. Because
        /// whitespace is preserved, FirstChild may be a text node, and a missing node at any level
        /// leaves 0. A number that does not parse as short returns null. For example, Major "2"
        /// with Minor absent gives 2.0.
        /// </summary>
        public DRADEVIO.OpenAPISDK.BaseLayer.DataModels.ExVersion GetOpenAPIVersion()
        {
            if (m_bdText == null)
            {
                return null;
            }

            short major = 0;
            short minor = 0;
            //wb_ɕߊxł
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            //XML͎擾
            xmlDoc.PreserveWhitespace = true;
            xmlDoc.LoadXml(m_bdText);
            System.Xml.XmlNodeList listHeader = xmlDoc.GetElementsByTagName("Header", SOAP_ENV_URL);
            if ((listHeader != null) && (listHeader.Count > 0))
            {
                System.Xml.XmlNode node1 = listHeader[0];
                if (node1 != null)
                {
                    System.Xml.XmlNode node2 = node1.FirstChild;
                    if (node2 != null)
                    {
                        System.Xml.XmlNode node3 = node2["Version"];
                        if (node3 != null)
                        {
                            System.Xml.XmlNode node = node3["Major"];
                            if (node != null)
                            {
                                try
                                {
                                    major = short.Parse(node.InnerText);
                                }
                                catch (Exception)
                                {
                                    return null;
                                }
                            }
                            node = node3["Minor"];
                            if (node != null)
                            {
                                try
                                {
                                    minor = short.Parse(node.InnerText);
                                }
                                catch (Exception)
                                {
                                    return null;
                                }
                            }

                        }

                    }
                }
            }
            DRADEVIO.OpenAPISDK.BaseLayer.DataModels.ExVersion VersionData = new DRADEVIO.OpenAPISDK.BaseLayer.DataModels.ExVersion();
            VersionData.Major = major;
            VersionData.Minor = minor;
            return VersionData;
        }
        ///<summary>
        /// FWo[Wp
        /// </summary>
        public DRADEVIO.OpenAPISDK.BaseLayer.DataModels.FunctionVersion GetFunctionVersion()
        {
            DRADEVIO.OpenAPISDK.BaseLayer.DataModels.FunctionVersion objFunctionVersion = null;

            //wb_ɕߊxł
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            //XML͎擾
            xmlDoc.PreserveWhitespace = true;
            xmlDoc.LoadXml(m_bdText);

            System.Xml.XmlNodeList listFuncVer = xmlDoc.GetElementsByTagName("FunctionVersion");
            if ((listFuncVer != null) && (listFuncVer.Count > 0))
            {
                System.Xml.XmlNode nodeType = listFuncVer[0]["ApplicationType"];
                System.Xml.XmlNode nodeMajor = listFuncVer[0]["Major"];
                System.Xml.XmlNode nodeMinor = listFuncVer[0]["Minor"];
                System.Xml.XmlNode nodeSpecial = listFuncVer[0]["Special"];

                if (nodeType != null && nodeMajor != null && nodeMinor != null)
                {
                    try
                    {
                        objFunctionVersion = new DRADEVIO.OpenAPISDK.BaseLayer.DataModels.FunctionVersion();

                        objFunctionVersion.ApplicationType = int.Parse(nodeType.InnerText);
                        objFunctionVersion.Major = short.Parse(nodeMajor.InnerText);
                        objFunctionVersion.Minor = short.Parse(nodeMinor.InnerText);
                        if (nodeSpecial != null)
                        {
                            objFunctionVersion.Special = nodeSpecial.InnerText;
                        }
                    }
                    catch (Exception)
                    {
                        objFunctionVersion = null;
                    }
                }
            }

            return objFunctionVersion;
        }
        /// <summary>
        /// MACAhXp
        /// </summary>
        public string GetMacAddress()
        {
            //wb_ɕߊxł
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            //XML͎擾
            xmlDoc.PreserveWhitespace = true;
            xmlDoc.LoadXml(m_bdText);


            System.Xml.XmlNodeList listMacAdr = xmlDoc.GetElementsByTagName("DeviceInformation");
            if ((listMacAdr != null) && (listMacAdr.Count > 0))
            {
                System.Xml.XmlNode nodeDeviceId = listMacAdr[0]["DeviceID"];
                if (nodeDeviceId == null)
                {
                    return null;
                }
                string macAddress = nodeDeviceId.InnerText;
                return macAddress;
            }
            return null;
        }
        #region GetOpenAPIMessageName\bh
        public string GetOpenAPIMessageName()
        {
            // Uses the header table that Parse fills; a reply read by ParseBody alone has none, and
            // then there is no SOAPAction and null is returned.
            string opnAPIName = (m_Headers == null) ? null : (string)m_Headers["SOAPAction"];
            if (opnAPIName != null)
            {
                //NXmANV#gꂽӊOoCgĂ܂܂B
                //(CE`̑΍
                Regex patternMatch = new Regex(".*#([^\"]*)\"?");
                // The greedy ".*" runs to the last '#', the group takes everything up to a quote,
                // and Replace swaps the whole match for that group. For example, "
                // \"urn:x#GetInfo\"" gives "GetInfo". A value with no '#' is returned as stored.
                if (patternMatch.IsMatch(opnAPIName))
                {
                    opnAPIName = patternMatch.Replace(opnAPIName, "$1");
                }
            }
            return opnAPIName;
        }
        #endregion
        #region GetSoapBody\bh
        public string GetSoapBody()
        {
            return m_bdText;
        }
        #endregion
        #region GetOpenAPIParameter\bh
        public string GetOpenAPIParameter()
        {
            return m_OpenAPIParameter;
        }
        #endregion
        #region MakeRequest\bh
        /// <summary>
        /// OpenAPIGWCṽNGXg𑗐audlvip
        /// </summary>
        public byte[] MakeRequest()
        {
            //OpenAPIGWCṽNGXg
            return System.Text.Encoding.ASCII.GetBytes(m_msgText);
        }
        #endregion
        #region MakeResponse\bh
        /// <summary>
        /// OpenAPIGWCṽXXg𑗐M
        /// </summary>
        public byte[] MakeResponse()
        {

            //OpenAPIGWCṽXXg
            return System.Text.Encoding.ASCII.GetBytes(m_msgText);

        }
        #endregion

        #region AttachmentStreamvp[eB
        public System.IO.Stream AttachmentStream
        {
            get { return m_AttachmentStream; }
            set { m_AttachmentStream = value; }
        }
        #endregion
        public void ParseBody(string strBody)
        {
            // Delegates with no raw bytes, so Mime.Dettachments receives null for the byte body.
            ParseBody(strBody, null);
        }
        #region MIME

        /// <summary>
        /// Unlike Parse, this overload reads the boundary only from the stored header table and has
        /// no fallback name. Without a boundary parameter it passes an empty string.
        /// </summary>
        public void ParseBody(string strBody, byte[] byteBody)
        {
            m_bMime = false;
            m_bdText = null;
            m_AttachmentStream = null;
            m_mmText = null;
            m_OpenAPIParameter = null;
            string contentType = "";
            string baundary = "";
            if (m_Headers != null)
            {
                contentType = (string)m_Headers["CONTENT-TYPE"];
            }
            if (contentType != null && contentType != "")
            {
                // The search is upper-cased and needs "; " directly before the parameter name; 11
                // is the length of that marker. For example, "multipart/related; boundary=XYZ;
                // type=text/xml" gives "XYZ" once the value is cut at the next ';'.
                int index = contentType.ToUpperInvariant().IndexOf("; BOUNDARY=");
                if (index > -1)
                {
                    baundary = contentType.Substring(index + 11);	//11=; boundary=̒B
                    int hueline = baundary.IndexOf(";");
                    if (hueline > -1)
                    {
                        baundary = baundary.Substring(0, hueline);
                    }
                }
            }
            try
            {

                //MIMELbȌv
                Mime cMime = new Mime();
                if (strBody != null && strBody != "")
                {
                    // Mime.Dettachments fills the envelope, attachment stream and MIME text
                    // through the ref arguments, and its return value becomes IsMIME. It is
                    // skipped for an empty body.
                    m_bMime = cMime.Dettachments(strBody, byteBody, baundary, ref m_bdText, ref m_AttachmentStream, ref m_mmText);
                }

                string openAPIParam = null;
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.PreserveWhitespace = true;
                xmlDoc.LoadXml(m_bdText);
                System.Xml.XmlNodeList listBody = xmlDoc.GetElementsByTagName("Body", SOAP_ENV_URL);
                if ((listBody != null) && (listBody.Count > 0))
                {
                    openAPIParam = listBody[0].InnerXml;
                    m_OpenAPIParameter = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + openAPIParam;
                }
            }
            catch (Exception e)
            {
                throw new Common.SdkException.SdkException("Response message format error. [" + m_bdText + "]", e);
            }
        }
        public System.IO.Stream GetAttachmentStream()
        {
            return m_AttachmentStream;
        }

        /// <summary>
        /// Re-encodes the stored MIME text as ASCII bytes.
        /// </summary>
        public byte[] GetMIMEData()
        {
            return System.Text.Encoding.ASCII.GetBytes(m_mmText);
        }

        public bool IsMIME
        {
            get { return m_bMime; }
        }

        /// <summary>
        /// bZ[Wf[^Zbg
        /// </summary>
        /// <param name="bMime">MIME data</param>
        public void SetMIMEData(byte[] bMime)
        {
            //MIMELbȌv
            //ʂł͎擾łȂ̂m_bMimetrueɂ
            m_bMime = true;
            // The bytes are decoded as ASCII, so any byte above 127 becomes '?'. IsMIME is forced
            // true regardless of content.
            m_mmText = System.Text.Encoding.ASCII.GetString(bMime, 0, bMime.Length);

        }

        /// <summary>
        /// Returns the header block as Parse left it, with folded lines already joined.
        /// </summary>
        public string GetHeader()
        {
            return this.m_hdText;
        }
        public string GetBody()
        {
            // Returns the same value as GetOpenAPIParameter.
            return this.m_OpenAPIParameter;
        }
        public string GetMIME()
        {
            return this.m_mmText;
        }
        #endregion
    }
}
