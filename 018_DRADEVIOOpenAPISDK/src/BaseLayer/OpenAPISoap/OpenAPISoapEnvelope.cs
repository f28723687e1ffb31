/*
 * Builds SOAP 1.1 envelopes as XML and converts them to and from bytes and strings.
 * MakeXmlEnvelope gets a header document from OpenAPISoapHeader and a body document from
 * OpenAPISoapBody, and turns each into text. It renames their root elements to SOAP-ENV:Header and
 * SOAP-ENV:Body, then parses them inside one SOAP-ENV:Envelope into m_XmlEnvelope. The Get methods
 * only read m_XmlEnvelope, so a build or a SetSoapMessage call must come first; before that they
 * return null. SetSoapMessage loads received bytes into the same field, replacing any envelope
 * built earlier.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.Common.SdkException;

namespace DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap
{
    public class OpenAPISoapEnvelope
    {
        private string m_OpenAPIName;
        private ExVersion m_OpenAPIVer;
        private int m_ApplicationID;
        private string m_UserName;
        private string m_Password;
        private int m_AppManagementID;
        private OpenAPISoapHeader m_Header;
        private OpenAPISoapBody m_Body;
        /// <summary>
        /// Holds the envelope last produced by MakeXmlEnvelope or loaded by SetSoapMessage; every
        /// Get method reads from it.
        /// </summary>
        private XmlDocument m_XmlEnvelope;
        /// <summary>
        /// Body content that MakeXmlEnvelope() uses when it has to create the body; the overload
        /// taking Parameters ignores this field, because its argument of the same name shadows the
        /// property.
        /// </summary>
        private XmlDocument m_Parameters;
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Declares the SOAP-ENV, SOAP-ENC, xsi and xsd prefixes. Header and body are spliced in as
        /// text and parsed together with this tag, so their SOAP-ENV: prefixes bind to these
        /// declarations.
        /// </summary>
        private const string SOAP_ENV_START = "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:SOAP-ENC=\"http://schemas.xmlsoap.org/soap/encoding/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">";
        private const string SOAP_ENV_END = "</SOAP-ENV:Envelope>";

        /// <summary>
        /// Leaves header and body null, so MakeXmlEnvelope builds both from the properties set
        /// afterwards.
        /// </summary>
        public OpenAPISoapEnvelope() : this( null, null ) { }
        /// <summary>
        /// MakeXmlEnvelope() reuses a supplied header or body as given.
        /// MakeXmlEnvelope(XmlDocument) keeps only the supplied body's name and version.
        /// </summary>
        public OpenAPISoapEnvelope(OpenAPISoapHeader header, OpenAPISoapBody body)
		{
            m_Header = header;
            m_Body = body;
        }

        /// <summary>
        /// Stores the values MakeXmlEnvelope uses to create a header or body when none was
        /// supplied; nothing is built yet.
        /// </summary>
        public OpenAPISoapEnvelope(string openAPIName, ExVersion openAPIVer, int applicationID, string userName, string password, int appManagementID, FunctionVersion functionVersion, XmlDocument Parameters)
        {
            m_OpenAPIName = openAPIName;
            m_OpenAPIVer = openAPIVer;
            m_ApplicationID = applicationID;
            m_UserName = userName;
            m_Password = password;
            m_AppManagementID = appManagementID;
            m_FunctionVersion = functionVersion;
            m_Parameters = Parameters;
        }

        public string OpenAPIName
        {
            get{ return m_OpenAPIName;}
            set{ m_OpenAPIName = value;}

        }
        public ExVersion OpenAPIVer
        {
            get{ return m_OpenAPIVer;}
            set{ m_OpenAPIVer = value;}

        }
        public int ApplicationID
        {
            get{ return m_ApplicationID;}
            set{ m_ApplicationID = value;}
        }
        public int AppManagementID
        {
            get { return m_AppManagementID;}
            set { m_AppManagementID = value;}

        }
        public string Password
        {
            get{ return m_Password;}
            set{ m_Password = value;}

        }
        public string UserName
        {
            get{ return m_UserName;}
            set{ m_UserName = value;}

        }
        public OpenAPISoapHeader SoapHeader
        {
            get{ return m_Header;}
            set{ m_Header = value;}

        }
        public OpenAPISoapBody SoapBody
        {
            get{ return m_Body;}
            set{ m_Body = value;}
        }
        public XmlDocument Parameters
        {
            get{ return m_Parameters;}
            set{ m_Parameters = value;}
        }
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
        /// <summary>
        /// Builds the envelope around the given Parameters. The header is created once from the
        /// stored fields and regenerated on every call, while the body is always rebuilt. Any
        /// failure is wrapped in an SdkException, including a header or body that does not start
        /// with its bare tag.
        /// </summary>
        public void MakeXmlEnvelope(XmlDocument Parameters)
        {
            try
            {
                string strHeader = "";
                // The header object is created only on the first call and kept in m_Header. It was
                // given the field values at creation, so later changes to UserName or Password do
                // not reach it.
                if(m_Header == null)
                {
                    m_Header = new OpenAPISoapHeader(m_OpenAPIName,
                                                     m_OpenAPIVer,
                                                     m_ApplicationID,
                                                     m_UserName,
                                                     m_Password,
                                                     m_AppManagementID,
                                                     m_FunctionVersion);
                }
                m_Header.MakeXmlHeader();
                if(m_Header.XmlHeader != null)
                {
                    // InnerXmlで<?xml version="1.0" encoding="utf-8" standalone="no"?>が取得できるか判定
                    if(m_Header.XmlHeader.InnerXml.Substring(0, 5) == "<?xml")
                    {
                        if(m_Header.XmlHeader.FirstChild != null)
                        {
                            // The XML declaration is the document's first child, so its next
                            // sibling is the header element; taking that element's OuterXml leaves
                            // the declaration out of the envelope.
                            strHeader = m_Header.XmlHeader.FirstChild.NextSibling.OuterXml;
                        }
                    }
                    else
                    {
                        strHeader = m_Header.XmlHeader.OuterXml;
                    }
                }
                // The text must begin with the bare tag <Header>, so a root carrying attributes or
                // a prefix is rejected. If no header document was made, strHeader is still empty
                // and Substring throws; the catch wraps that as well.
                if(strHeader.Substring(0, 8) == "<Header>")
                {
                    // Drops the 9-character </Header> and then the leading '<' so the element can
                    // be re-prefixed. For example, "<Header><a/></Header>" becomes "Header><a/>",
                    // then "<SOAP-ENV:Header><a/></SOAP-ENV:Header>".
                    strHeader = strHeader.Remove((strHeader.Length - 9), 9);
                    strHeader = strHeader.Remove(0, 1);
                }
                else
                {
                    throw new SdkException("MakeXmlHeader");
                }
                strHeader = "<SOAP-ENV:" + strHeader + "</SOAP-ENV:Header>";

                string strBody = "";
                if(m_Body == null)
                {
                    m_Body = new OpenAPISoapBody(m_OpenAPIName,
                                                 m_OpenAPIVer,
                                                 Parameters,
                                                 null,
                                                 null,
                                                 m_FunctionVersion);
                }
                else
                {
                    // An existing body is replaced rather than reused, so this call's Parameters
                    // always supply the content, while the earlier body's name and version carry
                    // over.
                    m_Body = new OpenAPISoapBody(m_Body.OpenAPIName,
                                                 m_Body.OpenAPIVer,
                                                 Parameters,
                                                 null,
                                                 null,
                                                 m_FunctionVersion);
                }
                m_Body.MakeXmlBody();
                if(m_Body.Parameters != null)
                {
                    // InnerXmlで<?xml version="1.0" encoding="utf-8" standalone="no"?>が取得できるか判定
                    if(m_Body.Parameters.InnerXml.Substring(0, 5) == "<?xml")
                    {
                        if(m_Body.Parameters.FirstChild != null)
                        {
                            strBody = m_Body.Parameters.FirstChild.NextSibling.OuterXml;
                        }
                    }
                    else
                    {
                        strBody = m_Body.Parameters.OuterXml;
                    }
                }
                // Same reshaping as the header: the bare <Body> tag is required, the 7-character
                // </Body> and the leading '<' are removed, and the SOAP-ENV prefix is added back.
                if(strBody.Substring(0, 6) == "<Body>")
                {
                    strBody = strBody.Remove((strBody.Length - 7), 7);
                    strBody = strBody.Remove(0,1);
                }
                else
                {
                    throw new SdkException("MakeXmlHeader");
                }
                strBody = "<SOAP-ENV:" + strBody + "</SOAP-ENV:Body>";

                m_XmlEnvelope = new XmlDocument();
                // Keeps whitespace inside the spliced header and body text when the combined
                // string is parsed.
                m_XmlEnvelope.PreserveWhitespace = true;
                m_XmlEnvelope.LoadXml(SOAP_ENV_START + strHeader + strBody + SOAP_ENV_END);
            }
            catch(Exception ex)
            {
                throw new SdkException("MakeXmlHeader",ex );
            }
        
        }

        /// <summary>
        /// Same build as the overload above, except that an existing body is used unchanged and a
        /// new body takes its content from the stored Parameters property.
        /// </summary>
        public void MakeXmlEnvelope()
        {
            try
            {
                string strHeader = "";
                if(m_Header == null)
                {
                    m_Header = new OpenAPISoapHeader(m_OpenAPIName,
                                                     m_OpenAPIVer,
                                                     m_ApplicationID,
                                                     m_UserName,
                                                     m_Password,
                                                     m_AppManagementID,
                                                     m_FunctionVersion);
                }
                m_Header.MakeXmlHeader();
                if(m_Header.XmlHeader != null)
                {
                    // InnerXmlで<?xml version="1.0" encoding="utf-8" standalone="no"?>が取得できるか判定
                    if(m_Header.XmlHeader.InnerXml.Substring(0, 5) == "<?xml")
                    {
                        if(m_Header.XmlHeader.FirstChild != null)
                        {
                            strHeader = m_Header.XmlHeader.FirstChild.NextSibling.OuterXml;
                        }
                    }
                    else
                    {
                        strHeader = m_Header.XmlHeader.OuterXml;
                    }
                }
                if(strHeader.Substring(0, 8) == "<Header>")
                {
                    strHeader = strHeader.Remove((strHeader.Length - 9), 9);
                    strHeader = strHeader.Remove(0, 1);
                }
                else
                {
                    throw new SdkException("MakeXmlHeader");
                }
                strHeader = "<SOAP-ENV:" + strHeader + "</SOAP-ENV:Header>";

                string strBody = "";
                // A body that was already set keeps its own content here, so m_Parameters only
                // matters when the body is created.
                if(m_Body == null)
                {
                    m_Body = new OpenAPISoapBody(m_OpenAPIName,
                                                 m_OpenAPIVer,
                                                 m_Parameters,
                                                 null,
                                                 null,
                                                 m_FunctionVersion);
                }
                m_Body.MakeXmlBody();
                if(m_Body.Parameters != null)
                {
                    // InnerXmlで<?xml version="1.0" encoding="utf-8" standalone="no"?>が取得できるか判定
                    if(m_Body.Parameters.InnerXml.Substring(0, 5) == "<?xml")
                    {
                        if(m_Body.Parameters.FirstChild != null)
                        {
                            strBody = m_Body.Parameters.FirstChild.NextSibling.OuterXml;
                        }
                    }
                    else
                    {
                        strBody = m_Body.Parameters.OuterXml;
                    }
                }
                if(strBody.Substring(0, 6) == "<Body>")
                {
                    strBody = strBody.Remove((strBody.Length - 7), 7);
                    strBody = strBody.Remove(0, 1);
                }
                else
                {
                    throw new SdkException("MakeXmlHeader");
                }
                strBody = "<SOAP-ENV:" + strBody + "</SOAP-ENV:Body>";

                m_XmlEnvelope = new XmlDocument();
                m_XmlEnvelope.PreserveWhitespace = true;
                m_XmlEnvelope.LoadXml(SOAP_ENV_START + strHeader + strBody + SOAP_ENV_END);
            }
            catch(Exception ex)
            {
                throw new SdkException("MakeXmlHeader", ex);
            }
        }

        /// <summary>
        /// Encodes the current envelope as UTF-8 without a byte-order mark and leaves out any XML
        /// declaration. Returns null when no envelope exists yet, or when the document holds a
        /// declaration with nothing after it.
        /// </summary>
        public byte[] GetByteSoapMessage()
        {
            try
            {
                if(m_XmlEnvelope != null)
                {
                    // InnerXmlで<?xml version="1.0" encoding="utf-8" standalone="no"?>が取得できるか判定
                    if(m_XmlEnvelope.InnerXml.Substring(0, 5) == "<?xml")
                    {
                        if((m_XmlEnvelope.FirstChild != null) &&
                            (m_XmlEnvelope.FirstChild.NextSibling != null))
                        {
                            // DocumentElement is the Envelope element, so the declaration in front
                            // of it is not written.
                            return System.Text.Encoding.UTF8.GetBytes(m_XmlEnvelope.DocumentElement.OuterXml);
                        }
                    }
                    else
                    {
                        return System.Text.Encoding.UTF8.GetBytes(m_XmlEnvelope.OuterXml);
                    }
                }
                return null;
            }
            catch(Exception ex)
            {
                throw new SdkException("GetByteSoapMessage", ex);
            }
        }

        /// <summary>
        /// Produces the same text that GetByteSoapMessage encodes, but errors here propagate
        /// unwrapped rather than as an SdkException.
        /// </summary>
        public string GetStringSoapMessage()
        {

            if(m_XmlEnvelope != null)
            {
                // InnerXmlで<?xml version="1.0" encoding="utf-8" standalone="no"?>が取得できるか判定
                if(m_XmlEnvelope.InnerXml.Substring(0, 5) == "<?xml")
                {
                    if((m_XmlEnvelope.FirstChild != null) &&
                        (m_XmlEnvelope.FirstChild.NextSibling != null))
                    {
                        return m_XmlEnvelope.DocumentElement.OuterXml;
                    }
                }
                else
                {
                    return m_XmlEnvelope.OuterXml;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the envelope document itself, not a copy, so a caller's edits show up in later
        /// GetByteSoapMessage and GetStringSoapMessage results.
        /// </summary>
        public XmlDocument GetXmlSoapMessage()
        {
            try
            {
                return m_XmlEnvelope;
            }
            catch(Exception ex)
            {
                throw new SdkException("GetXmlSoapMessage", ex);
            }
        }

        /// <summary>
        /// Replaces the envelope with one parsed from UTF-8 bytes. A null array leaves the current
        /// envelope in place, and malformed XML surfaces as an SdkException.
        /// </summary>
        public void SetSoapMessage(byte[] SoapMsg)
        {
            try
            {
                if(SoapMsg != null)
                {
                    m_XmlEnvelope = new XmlDocument();
                    m_XmlEnvelope.PreserveWhitespace = true;
                    // Decoding keeps a UTF-8 byte-order mark as a leading U+FEFF character, so it
                    // is trimmed and the parsed text starts with the markup.
                    m_XmlEnvelope.LoadXml(System.Text.Encoding.UTF8.GetString(SoapMsg).TrimStart('\uFEFF'));
                }
            }
            catch(Exception ex)
            {
                throw new SdkException("SetSoapMessage", ex);
            }
        }
    }
}
