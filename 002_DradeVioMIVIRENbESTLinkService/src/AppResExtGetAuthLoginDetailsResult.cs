/*
 * Groups the three parts of an authentication-details reply: a Result status, a ServerDataArray of
 * server-and-user pairs, and ControlData holding id/value controls. The properties carry no
 * XmlElement attributes, so the serializer uses the property names as element names. No
 * constructor is defined, so all three start null until set.
 */
namespace DradeVio.MIVIREN.bESTLink.Service
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.dradevio.eu/bESTLinkTypes"), GeneratedCode("svcutil", "3.0.4506.2152"), DebuggerStepThrough, Serializable]
    public class AppResExtGetAuthLoginDetailsResult
    {
        private Result resultField;
        private ServerDataArray serverDataArrayField;
        private ControlData controlDataField;

        public Result Result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
            }
        }

        public ServerDataArray ServerDataArray
        {
            get
            {
                return this.serverDataArrayField;
            }
            set
            {
                this.serverDataArrayField = value;
            }
        }

        public ControlData ControlData
        {
            get
            {
                return this.controlDataField;
            }
            set
            {
                this.controlDataField = value;
            }
        }
    }
}
