/*
 * Message contract sent to report login details: the username, security credentials, server and
 * user records go directly into the body, in that order, without a wrapper element. The
 * four-argument constructor only copies each argument into the matching field.
 */
namespace DradeVio.MIVIREN.bESTLink.Service
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;

    [MessageContract(IsWrapped=false), DebuggerStepThrough, GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class AppNotifyLoginDetailsRequest
    {
        /// <summary>
        /// These Order values fix the element sequence in the body; renumbering them changes the
        /// wire format the receiver sees.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0)]
        public string Username;
        [MessageBodyMember(Namespace="", Order=1)]
        public DradeVio.MIVIREN.bESTLink.Service.Security Security;
        [MessageBodyMember(Namespace="", Order=2)]
        public DradeVio.MIVIREN.bESTLink.Service.Server Server;
        [MessageBodyMember(Namespace="", Order=3)]
        public DradeVio.MIVIREN.bESTLink.Service.User User;

        public AppNotifyLoginDetailsRequest()
        {
        }

        public AppNotifyLoginDetailsRequest(string Username, DradeVio.MIVIREN.bESTLink.Service.Security Security, DradeVio.MIVIREN.bESTLink.Service.Server Server, DradeVio.MIVIREN.bESTLink.Service.User User)
        {
            this.Username = Username;
            this.Security = Security;
            this.Server = Server;
            this.User = User;
        }
    }
}
