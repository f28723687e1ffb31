// Stands in for Microsoft.Web.Services3.Design (WSE 3.0): a policy is a list of assertions; a
// UsernameOverTransportAssertion makes WebServicesClientProtocol send the client's username token.
using System.Collections.Generic;

namespace Microsoft.Web.Services3.Design
{
    public abstract class PolicyAssertion
    {
    }

    public class UsernameOverTransportAssertion : PolicyAssertion
    {
    }

    public class Policy
    {
        public Policy()
        {
            Assertions = new List<PolicyAssertion>();
        }

        public List<PolicyAssertion> Assertions { get; private set; }
    }
}
