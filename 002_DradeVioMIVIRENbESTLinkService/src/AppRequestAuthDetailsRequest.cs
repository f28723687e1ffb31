/*
 * Message contract asking for authentication details; its unwrapped body carries Security, then
 * User, then Server. AuthDetailsRequest builds one through ToServiceRequest and reads one back
 * through its own constructor.
 */
namespace DradeVio.MIVIREN.bESTLink.Service
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;

    [DebuggerStepThrough, MessageContract(IsWrapped=false), GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class AppRequestAuthDetailsRequest
    {
        [MessageBodyMember(Namespace="", Order=0)]
        public DradeVio.MIVIREN.bESTLink.Service.Security Security;
        [MessageBodyMember(Namespace="", Order=1)]
        public DradeVio.MIVIREN.bESTLink.Service.User User;
        [MessageBodyMember(Namespace="", Order=2)]
        public DradeVio.MIVIREN.bESTLink.Service.Server Server;

        public AppRequestAuthDetailsRequest()
        {
        }

        public AppRequestAuthDetailsRequest(DradeVio.MIVIREN.bESTLink.Service.Security Security, DradeVio.MIVIREN.bESTLink.Service.User User, DradeVio.MIVIREN.bESTLink.Service.Server Server)
        {
            this.Security = Security;
            this.User = User;
            this.Server = Server;
        }
    }
}
