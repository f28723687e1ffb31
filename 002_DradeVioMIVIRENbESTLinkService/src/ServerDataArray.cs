/*
 * Lists server-and-user pairs with a count written first. ArraySize starts at "0" and changes only
 * when it is set, so it is not tied to the array. The ServerData entries follow as repeated
 * elements with no wrapper, and none are written while the array is null.
 */
namespace DradeVio.MIVIREN.bESTLink.Service
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.dradevio.eu/bESTLinkTypes"), Serializable, DebuggerStepThrough, GeneratedCode("svcutil", "3.0.4506.2152")]
    public class ServerDataArray
    {
        private string arraySizeField;
        private ServerData[] serverDataField;

        public ServerDataArray()
        {
            this.arraySizeField = "0";
        }

        [XmlElement(Order=0, DataType="integer")]
        public string ArraySize
        {
            get
            {
                return this.arraySizeField;
            }
            set
            {
                this.arraySizeField = value;
            }
        }

        [XmlElement("ServerData", Order=1)]
        public ServerData[] ServerData
        {
            get
            {
                return this.serverDataField;
            }
            set
            {
                this.serverDataField = value;
            }
        }
    }
}
