/*
 * Defines an SDK exception for XML errors that stores a resource key, its message arguments, and
 * the line and position of the error. Public constructors take a message and store it as the
 * single argument, while internal constructors take a key and arguments directly. LineNumber and
 * LinePosition are 0 when no location is given.
 */
using System;
using System.Resources;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryXmlException : SDKLibraryException
    {
        #region private member
        private string[] m_Args;
        private int m_LineNumber;
        private int m_LinePosition;
        private string m_Res;
        #endregion

        #region public function
        public SDKLibraryXmlException()
            : this(null)
        {
        }

        public SDKLibraryXmlException(string message)
            : this(message, (Exception)null, 0, 0)
        {
        }

        public SDKLibraryXmlException(string message, Exception innerException)
            : this(message, innerException, 0, 0)
        {
        }

        public SDKLibraryXmlException(String message, Exception innerException, int lineNumber, int linePosition)
            :base(message,innerException)
        {
            // A null message selects the key "Xml_DefaultException" and any other message selects
            // "Xml_UserException". Either way, the message becomes the single element of m_Args,
            // which is therefore {null} for the parameterless constructor.
            if (message == null)
            {
                m_Res = "Xml_DefaultException";
            }
            else
            {
                m_Res = "Xml_UserException";
            }
            m_Args = new string[] { message };
            m_LineNumber = lineNumber;
            m_LinePosition = linePosition;
        }

        internal SDKLibraryXmlException(string res, string[] args)
            : this(res, args, 0, 0) { }

        internal SDKLibraryXmlException(string res, string arg)
            : this(res, new string[] { arg }, 0, 0) { }

        /// <summary>
        /// This constructor, like the one that takes line numbers directly, has no base call, so it
        /// runs the parameterless base constructor. The key and arguments are kept only in the
        /// fields and are not passed on as the exception message.
        /// </summary>
        internal SDKLibraryXmlException(string res, string[] args, IXmlLineInfo lineInfo)
        {
            m_Res = res;
            m_Args = args;
            // A null line info gives line and position 0, matching the default of the public
            // constructors.
            m_LineNumber = lineInfo == null ? 0 : lineInfo.LineNumber;
            m_LinePosition = lineInfo == null ? 0 : lineInfo.LinePosition;
        }

        internal SDKLibraryXmlException(string res, int lineNumber, int linePosition)
            : this(res, (string[])null, lineNumber, linePosition) { }

        internal SDKLibraryXmlException(string res, string arg, IXmlLineInfo lineInfo)
            : this(res, new string[] { arg }, lineInfo) { }

        internal SDKLibraryXmlException(string res, string[] args, int lineNumber, int linePosition)
        {
            base.HResult = -2146232000;
            m_Res = res;
            m_Args = args;
            m_LineNumber = lineNumber;
            m_LinePosition = linePosition;
        }

        internal SDKLibraryXmlException(string res, string arg, int lineNumber, int linePosition)
            : this(res, new string[]{arg}, lineNumber, linePosition) { }

        protected SDKLibraryXmlException(SerializationInfo info, StreamingContext context)
        {
            // Reads four entries named "res", "args", "lineNumber" and "linePosition"; GetValue
            // throws SerializationException if any of them is absent.
            m_Res = (string)info.GetValue("res", typeof(string));
            m_Args = (string[])info.GetValue("args", typeof(string[]));
            m_LineNumber = (int)info.GetValue("lineNumber", typeof(int));
            m_LinePosition = (int)info.GetValue("linePosition", typeof(int));
        }

        /// <summary>
        /// Returns the character and its hex code padded to at least two digits. For example, 'A'
        /// gives {"A", "0x41"}, and a tab character gives the tab itself and "0x09".
        /// </summary>
        internal static string[] BuildCharExceptionStr(char ch)
        {
            string[] ret;
            ret = new string[] { ch.ToString(), "0x" + string.Format("{0:X2}",(int)ch) };
            return ret;
        }

        public int LineNumber
        {
            get
            {
                return m_LineNumber;
            }
        }

        public int LinePosition
        {
            get
            {
                return m_LinePosition;
            }
        }

        internal string ErrorCode
        {
            get
            {
                return m_Res;
            }
        }

        internal string[] Msg
        {
            get
            {
                return m_Args;
            }
        }
        #endregion
    }

}
