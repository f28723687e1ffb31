/*
 * Message contract for the liveness-check reply; being unwrapped, its body holds just the Result
 * element, whose ResultInfo and ErrorMessage report the outcome.
 */
namespace DradeVio.MIVIREN.bESTLink.Service
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;

    [DebuggerStepThrough, MessageContract(IsWrapped=false), GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class AppIsAliveResponse
    {
        [MessageBodyMember(Namespace="", Order=0)]
        public DradeVio.MIVIREN.bESTLink.Service.Result Result;

        public AppIsAliveResponse()
        {
        }

        public AppIsAliveResponse(DradeVio.MIVIREN.bESTLink.Service.Result Result)
        {
            this.Result = Result;
        }
    }
}
