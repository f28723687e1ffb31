// Stands in for Microsoft.Web.Services3.Addressing (WSE 3.0): an endpoint reference names the
// address a WebServicesClientProtocol sends to.
using System;

namespace Microsoft.Web.Services3.Addressing
{
    public class Address
    {
        public Address(Uri value)
        {
            Value = value;
        }

        public Uri Value { get; private set; }
    }

    public class EndpointReference
    {
        public EndpointReference(Uri address)
        {
            Address = new Address(address);
        }

        public Address Address { get; private set; }
    }
}
