// Stands in for Microsoft.Web.Services3.WebServicesClientProtocol of Microsoft's Web Services
// Enhancements 3.0 (not served by any registry): a SOAP client over SoapHttpClientProtocol that
// sends to its Destination and, when its policy asks for a username token over the transport,
// adds the WS-Addressing headers and a WS-Security UsernameToken header (password digest) to
// every request.
using System;
using System.Web.Services.Protocols;
using System.Xml;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security.Tokens;

namespace Microsoft.Web.Services3
{
    public class WebServicesClientProtocol : SoapHttpClientProtocol
    {
        private EndpointReference m_Destination;
        private Policy m_Policy;
        private object m_Credential;

        public EndpointReference Destination
        {
            get { return m_Destination; }
            set
            {
                m_Destination = value;
                if (value != null && value.Address != null && value.Address.Value != null)
                    Url = value.Address.Value.AbsoluteUri;
            }
        }

        public void SetPolicy(Policy policy)
        {
            m_Policy = policy;
        }

        public void SetClientCredential<TSecurityToken>(TSecurityToken token)
        {
            m_Credential = token;
        }

        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            var writer = base.GetWriterForMessage(message, bufferSize);
            var token = m_Credential as UsernameToken;
            if (token == null || m_Policy == null || !m_Policy.Assertions.Exists(a => a is UsernameOverTransportAssertion))
                return writer;
            return new SecurityHeaderWriter(writer, token, message.Action, Url);
        }
    }
}
