// Part of the stand-in for Microsoft Web Services Enhancements 3.0: writes the WS-Addressing and
// WS-Security headers into the SOAP envelope the SoapHttpClientProtocol writes.
using System;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Microsoft.Web.Services3.Security.Tokens;

namespace Microsoft.Web.Services3
{
    internal sealed class SecurityHeaderWriter : XmlWriter
    {
        internal const string Addressing = "http://schemas.xmlsoap.org/ws/2004/08/addressing";
        internal const string Security = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        internal const string Utility = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        private const string Digest = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordDigest";

        private readonly XmlWriter m_Inner;
        private readonly UsernameToken m_Token;
        private readonly string m_Action;
        private readonly string m_To;
        private string m_EnvelopeNamespace;
        private int m_Depth;
        private int m_HeaderDepth = -1;
        private bool m_Written;

        public SecurityHeaderWriter(XmlWriter inner, UsernameToken token, string action, string to)
        {
            m_Inner = inner;
            m_Token = token;
            m_Action = action;
            m_To = to;
        }

        private void WriteHeaders()
        {
            m_Written = true;
            m_Inner.WriteElementString("wsa", "Action", Addressing, m_Action ?? string.Empty);
            m_Inner.WriteElementString("wsa", "MessageID", Addressing, "urn:uuid:" + Guid.NewGuid());
            m_Inner.WriteElementString("wsa", "To", Addressing, m_To ?? string.Empty);

            var nonce = new byte[16];
            using (var random = RandomNumberGenerator.Create()) random.GetBytes(nonce);
            var created = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ");
            // PasswordDigest = Base64(SHA-1(nonce + created + password)).
            string password;
            var bytes = new byte[nonce.Length + Encoding.UTF8.GetByteCount(created + m_Token.Password)];
            Buffer.BlockCopy(nonce, 0, bytes, 0, nonce.Length);
            Encoding.UTF8.GetBytes(created + m_Token.Password, 0, (created + m_Token.Password).Length, bytes, nonce.Length);
            using (var sha1 = SHA1.Create()) password = Convert.ToBase64String(sha1.ComputeHash(bytes));

            // The WS-Security header that WSE 3.0 writes also carries a wsu:Timestamp with Created
            // and Expires; this stub writes only the UsernameToken.
            m_Inner.WriteStartElement("wsse", "Security", Security);
            m_Inner.WriteStartElement("wsse", "UsernameToken", Security);
            m_Inner.WriteAttributeString("wsu", "Id", Utility, "SecurityToken-" + Guid.NewGuid());
            m_Inner.WriteElementString("wsse", "Username", Security, m_Token.Username);
            m_Inner.WriteStartElement("wsse", "Password", Security);
            m_Inner.WriteAttributeString("Type", Digest);
            m_Inner.WriteString(password);
            m_Inner.WriteEndElement();
            m_Inner.WriteElementString("wsse", "Nonce", Security, Convert.ToBase64String(nonce));
            m_Inner.WriteElementString("wsu", "Created", Utility, created);
            m_Inner.WriteEndElement();
            m_Inner.WriteEndElement();
        }

        public override void WriteStartElement(string prefix, string localName, string ns)
        {
            if (m_Depth == 0 && localName == "Envelope") m_EnvelopeNamespace = ns;
            if (m_Depth == 1 && !m_Written && ns == m_EnvelopeNamespace)
            {
                if (localName == "Header") m_HeaderDepth = m_Depth;
                else if (localName == "Body")
                {
                    m_Inner.WriteStartElement(prefix, "Header", ns);
                    WriteHeaders();
                    m_Inner.WriteEndElement();
                }
            }
            m_Inner.WriteStartElement(prefix, localName, ns);
            m_Depth++;
        }

        public override void WriteEndElement()
        {
            m_Depth--;
            if (m_Depth == m_HeaderDepth && !m_Written) WriteHeaders();
            m_Inner.WriteEndElement();
        }

        public override void WriteFullEndElement()
        {
            m_Depth--;
            if (m_Depth == m_HeaderDepth && !m_Written) WriteHeaders();
            m_Inner.WriteFullEndElement();
        }

        public override WriteState WriteState { get { return m_Inner.WriteState; } }
        public override void WriteStartDocument() { m_Inner.WriteStartDocument(); }
        public override void WriteStartDocument(bool standalone) { m_Inner.WriteStartDocument(standalone); }
        public override void WriteEndDocument() { m_Inner.WriteEndDocument(); }
        public override void WriteDocType(string name, string pubid, string sysid, string subset) { m_Inner.WriteDocType(name, pubid, sysid, subset); }
        public override void WriteStartAttribute(string prefix, string localName, string ns) { m_Inner.WriteStartAttribute(prefix, localName, ns); }
        public override void WriteEndAttribute() { m_Inner.WriteEndAttribute(); }
        public override void WriteCData(string text) { m_Inner.WriteCData(text); }
        public override void WriteComment(string text) { m_Inner.WriteComment(text); }
        public override void WriteProcessingInstruction(string name, string text) { m_Inner.WriteProcessingInstruction(name, text); }
        public override void WriteEntityRef(string name) { m_Inner.WriteEntityRef(name); }
        public override void WriteCharEntity(char ch) { m_Inner.WriteCharEntity(ch); }
        public override void WriteWhitespace(string ws) { m_Inner.WriteWhitespace(ws); }
        public override void WriteString(string text) { m_Inner.WriteString(text); }
        public override void WriteSurrogateCharEntity(char lowChar, char highChar) { m_Inner.WriteSurrogateCharEntity(lowChar, highChar); }
        public override void WriteChars(char[] buffer, int index, int count) { m_Inner.WriteChars(buffer, index, count); }
        public override void WriteRaw(char[] buffer, int index, int count) { m_Inner.WriteRaw(buffer, index, count); }
        public override void WriteRaw(string data) { m_Inner.WriteRaw(data); }
        public override void WriteBase64(byte[] buffer, int index, int count) { m_Inner.WriteBase64(buffer, index, count); }
        public override void Flush() { m_Inner.Flush(); }
        public override string LookupPrefix(string ns) { return m_Inner.LookupPrefix(ns); }
        protected override void Dispose(bool disposing) { if (disposing) ((IDisposable)m_Inner).Dispose(); base.Dispose(disposing); }
    }
}
