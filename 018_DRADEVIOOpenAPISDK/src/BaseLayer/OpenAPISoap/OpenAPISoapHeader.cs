/*
 * Builds the XML SOAP header sent with OpenAPI messages and returns it as UTF-8 bytes. The message
 * kind comes from the prefix of OpenAPIName. The header element name and namespace are built from
 * that kind, from OpenAPIVer, and from whether FunctionVersion is set, which selects the
 * ExtOpenAPI layout. MakeXmlHeader must run, or XmlHeader be assigned, before GetHeader, which
 * otherwise returns null. Failures in either method surface as SdkException.
 */
using System;
using System.Text;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using System.Xml;
using DRADEVIO.OpenAPISDK.Common.SdkException;

namespace DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap
{
    public class OpenAPISoapHeader
    {
        private string			m_OpenAPIName;
        private ExVersion		m_OpenAPIVer;
        private int				m_ApplicationID;
        private string			m_UserName;
        private string			m_Password;
        private int				m_AppManagementID;
        private XmlDocument		m_XmlHeader;
        /// <summary>
        /// Non-null selects the ExtOpenAPI header: a fixed namespace and no AppManagementID
        /// element.
        /// </summary>
        private FunctionVersion m_FunctionVersion; //ExtOpenAPI Add
        /// <summary>
        /// Unkown is the fallback when OpenAPIName is null or matches no prefix, and MakeXmlHeader
        /// rejects it.
        /// </summary>
        private enum MessageType
        {
            Unkown,
            AppReq,
            AppRes,
            DevReq,
            DevRes,
            DevRpt,
			IgcReq,
			IgcRes
		}

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OpenAPISoapHeader()
        {

        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="openAPIName">OpenAPIName</param>
        /// <param name="openAPIVer">OpenAPIVer</param>
        /// <param name="applicationID">ApplicationID</param>
        /// <param name="userName">UserName</param>
        /// <param name="password">Password</param>
        /// <param name="appManagementID">AppManagementID</param>
        public OpenAPISoapHeader(string openAPIName, ExVersion openAPIVer, int applicationID, string userName, string password, int appManagementID, DRADEVIO.OpenAPISDK.BaseLayer.DataModels.FunctionVersion functionVersion)
        {
            // Only stores the values; nothing is built until MakeXmlHeader is called, and a null
            // functionVersion gives the plain OpenAPI header.
            m_OpenAPIName = openAPIName;
            m_OpenAPIVer = openAPIVer;
            m_ApplicationID = applicationID;
            m_UserName = userName;
            m_Password = password;
            m_AppManagementID = appManagementID;
            m_FunctionVersion = functionVersion; //ExtOpenAPI Add
        }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// Outer用SoapHeader生成
        /// </summary>
        public void MakeXmlHeader()
        {
            try
            {
                string strName = null;
                MessageType type = GetMessageType();
                // Each known kind maps to its own name, which starts the header element's name, so
                // "DevReq" gives DevReqHeader.
                switch (type)
                {
                    case MessageType.AppReq:
                        strName = "AppReq";
                        break;
                    case MessageType.AppRes:
                        strName = "AppRes";
                        break;
                    case MessageType.DevReq:
                        strName = "DevReq";
                        break;
                    case MessageType.DevRes:
                        strName = "DevRes";
                        break;
                    case MessageType.DevRpt:
                        strName = "DevRpt";
                        break;
                    case MessageType.IgcReq:
                        strName = "IgcReq";
                        break;
                    case MessageType.IgcRes:
                        strName = "IgcRes";
                        break;
                    default:
                        // This SdkException is caught below and wrapped in a second SdkException
                        // named "MakeXmlHeader".
                        throw new SdkException("MakeXmlHeader Unknown OpenAPI-Name");
                }

                string strHead = "";
                strHead += "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                strHead += "<Header>";
                //ExtOpenAPI Changed Start，ExtOpenAPIの場合は接続先名前空間が異なるので、ExtOpenAPI固有のヘッダー構造で生成。
                if (m_FunctionVersion == null)
                {
                    if (m_OpenAPIVer == null) //OpenAPIバージョンがnullの場合は0.0扱いとする。
                    {
                        // The default is stored back into m_OpenAPIVer, so OpenAPIVer reads 0.0
                        // after this call rather than null.
                        m_OpenAPIVer = new ExVersion();
                        m_OpenAPIVer.Major = 0;
                        m_OpenAPIVer.Minor = 0;
                    }
                    // The version goes into the namespace as Major-Minor, so Major 1 and Minor 2
                    // give a namespace ending in OpenAPI-1-2, and different versions give
                    // different namespaces.
                    strHead += "<me:" + strName + "Header xmlns:me=\"http://www.dradevio.com/Header/OpenAPI-" + System.Convert.ToString(OpenAPIVer.Major) + "-" + System.Convert.ToString(OpenAPIVer.Minor) + "\">";
                }
                else
                {
                    strHead += "<me:" + strName + "Header xmlns:me=\"http://www.dradevio.com/Header/ExtOpenAPI\">";
                }

                strHead += "<ApplicationID xmlns=\"\">" + System.Convert.ToString(m_ApplicationID) + "</ApplicationID>";
                // The user name and password are escaped with SecurityElement.Escape so characters
                // such as < and & do not break the XML; the numeric fields need no escaping.
                strHead += "<UserName xmlns=\"\">" + System.Security.SecurityElement.Escape(m_UserName) + "</UserName>";
                strHead += "<Password xmlns=\"\">" + System.Security.SecurityElement.Escape(m_Password) + "</Password>";
                // In the ExtOpenAPI branch OpenAPIVer is not defaulted, so it must be set there; a
                // null value throws here and comes back as SdkException.
                strHead += "<Version xmlns=\"\"><Major>" + System.Convert.ToString(OpenAPIVer.Major) + "</Major><Minor>" + System.Convert.ToString(OpenAPIVer.Minor) + "</Minor></Version>";
                if (m_FunctionVersion == null)
                {
                    strHead += "<AppManagementID xmlns=\"\">" + System.Convert.ToString(m_AppManagementID) + "</AppManagementID>";
                }
                strHead += "</me:" + strName + "Header>";
                strHead += "</Header>";
                //ExtOpenAPI Changed End
                m_XmlHeader = new XmlDocument();
                // The field is replaced before LoadXml parses the built string. If parsing fails,
                // it is left holding an empty document, and a later GetHeader then fails at its
                // Substring check.
                m_XmlHeader.PreserveWhitespace = true;
                m_XmlHeader.LoadXml(strHead);
            }
            catch (Exception ex)
            {
                throw new SdkException("MakeXmlHeader",ex);
            }
        }
        /// <summary>
        /// HTTPリクエストHeaderの取得
        /// </summary>
        /// <returns>HTTPリクエストHeader</returns>
        public byte[] GetHeader()
        {
            try
            {
                if (m_XmlHeader != null)
                {
                    string strHeader;
                    // With a declaration present, FirstChild is that declaration and its next
                    // sibling is the Header element, so only the Header element is sent. If
                    // InnerXml is shorter than five characters, Substring throws, and the error is
                    // wrapped as SdkException.
                    if (m_XmlHeader.InnerXml.Substring(0, 5) == "<?xml")
                    {
                        if (m_XmlHeader.FirstChild != null && m_XmlHeader.FirstChild.NextSibling != null)
                        {
                            strHeader = m_XmlHeader.FirstChild.NextSibling.OuterXml;
                            // Encoding.UTF8.GetBytes adds no byte-order mark, so the bytes start
                            // directly with the Header tag.
                            return System.Text.Encoding.UTF8.GetBytes(strHeader);
                        }
                    }
                    else
                    {
                        strHeader = m_XmlHeader.OuterXml;
                        return System.Text.Encoding.UTF8.GetBytes(strHeader);
                    }
                }
                // Returns null when no header was built, or when a declaration has no element
                // after it.
                return null;
            }
            catch (Exception ex)
            {
                throw new SdkException("GetHeader",ex);
            }
        }
        #endregion

        #region 非公開メソッド
        /// <summary>
        /// Matches by prefix, so any name beginning with "DevRpt", whatever follows, counts as
        /// DevRpt.
        /// </summary>
        private MessageType GetMessageType()
        {
            MessageType type = MessageType.Unkown;
            if (m_OpenAPIName != null)
            {
                if (m_OpenAPIName.StartsWith("AppReq"))
                {
                    type = MessageType.AppReq;
                }
                else if (m_OpenAPIName.StartsWith("AppRes"))
                {
                    type = MessageType.AppRes;
                }
                else if (m_OpenAPIName.StartsWith("DevReq"))
                {
                    type = MessageType.DevReq;
                }
                else if (m_OpenAPIName.StartsWith("DevRes"))
                {
                    type = MessageType.DevRes;
                }
                else if (m_OpenAPIName.StartsWith("DevRpt"))
                {
                    type = MessageType.DevRpt;
                }
                else if (m_OpenAPIName.StartsWith("IgcReq"))
                {
                    type = MessageType.IgcReq;
                }
                else if (m_OpenAPIName.StartsWith("IgcRes"))
                {
                    type = MessageType.IgcRes;
                }
            }
            return type;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// ApplicationID
        /// </summary>
        public int ApplicationID
        {
            get
            {
                return m_ApplicationID;
            }
            set
            {
                m_ApplicationID = value;
            }
        }
        /// <summary>
        /// AppManagementID
        /// </summary>
        public int AppManagementID
        {
            get
            {
                return m_AppManagementID;
            }
            set
            {
                m_AppManagementID = value;
            }
        }
        /// <summary>
        /// OpenAPIName
        /// </summary>
        public string OpenAPIName
        {
            get
            {
                return m_OpenAPIName;
            }
            set
            {
                m_OpenAPIName = value;
            }
        }
        /// <summary>
        /// OpenAPIVer
        /// </summary>
        public ExVersion OpenAPIVer
        {
            get
            {
                return m_OpenAPIVer;
            }
            set
            {
                m_OpenAPIVer = value;
            }
        }
        /// <summary>
        /// Password
        /// </summary>
        public string Password
        {
            get
            {
                return m_Password;
            }
            set
            {
                m_Password = value;
            }
        }
        /// <summary>
        /// UserName
        /// </summary>
        public string UserName
        {
            get
            {
                return m_UserName;
            }
            set
            {
                m_UserName = value;
            }
        }
        /// <summary>
        /// XmlHeader
        /// </summary>
        public XmlDocument XmlHeader
        {
            get
            {
                return m_XmlHeader;
            }
            // A document assigned here bypasses MakeXmlHeader; GetHeader sends whatever it holds.
            set
            {
                m_XmlHeader = value;
            }
        }
        /// <summary>
        /// FunctionVersion (ExtOpenAPI使用時はOpenAPIVerの内容を設定する)
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            // Like every other property, changing this after MakeXmlHeader leaves m_XmlHeader
            // unchanged until MakeXmlHeader runs again.
            set
            {
                m_FunctionVersion = value;
            }
        }
        #endregion
    }
}
