/*
 * Pairs one server with the user account used on it; ServerDataArray holds a list of these in an
 * authentication-details reply. Both members start null, and because neither element is nullable,
 * a null member is left out of the XML.
 */
namespace DradeVio.MIVIREN.bESTLink.Service
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.dradevio.eu/bESTLinkTypes"), Serializable, GeneratedCode("svcutil", "3.0.4506.2152"), DebuggerStepThrough]
    public class ServerData
    {
        private DradeVio.MIVIREN.bESTLink.Service.Server serverField;
        private User userField;

        [XmlElement(Order=0)]
        public DradeVio.MIVIREN.bESTLink.Service.Server Server
        {
            get
            {
                return this.serverField;
            }
            set
            {
                this.serverField = value;
            }
        }

        [XmlElement(Order=1)]
        public DradeVio.MIVIREN.bESTLink.Service.User User
        {
            get
            {
                return this.userField;
            }
            set
            {
                this.userField = value;
            }
        }
    }
}
