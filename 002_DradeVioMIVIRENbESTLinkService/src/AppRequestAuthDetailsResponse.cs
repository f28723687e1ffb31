/*
 * Reply to an authentication-details request; its unwrapped body holds a single element that
 * combines the result status, the server entries and the control values.
 */
namespace DradeVio.MIVIREN.bESTLink.Service
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;

    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "3.0.0.0"), MessageContract(IsWrapped=false)]
    public class AppRequestAuthDetailsResponse
    {
        [MessageBodyMember(Namespace="", Order=0)]
        public AppResExtGetAuthLoginDetailsResult AppResExtGetAuthLoginDetailsResult;

        public AppRequestAuthDetailsResponse()
        {
        }

        public AppRequestAuthDetailsResponse(AppResExtGetAuthLoginDetailsResult AppResExtGetAuthLoginDetailsResult)
        {
            this.AppResExtGetAuthLoginDetailsResult = AppResExtGetAuthLoginDetailsResult;
        }
    }
}
