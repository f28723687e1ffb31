/*
 * Message contract for a liveness check whose body carries only the security credentials;
 * IsWrapped=false places the Security element directly in the body with no wrapper element.
 */
namespace DradeVio.MIVIREN.bESTLink.Service
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;

    [MessageContract(IsWrapped=false), DebuggerStepThrough, GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class AppIsAliveRequest
    {
        [MessageBodyMember(Namespace="", Order=0)]
        public DradeVio.MIVIREN.bESTLink.Service.Security Security;

        public AppIsAliveRequest()
        {
        }

        public AppIsAliveRequest(DradeVio.MIVIREN.bESTLink.Service.Security Security)
        {
            this.Security = Security;
        }
    }
}
