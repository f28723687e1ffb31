namespace DradeVio.MIVIREN.bESTLink.Service
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("svcutil", "3.0.4506.2152"), Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.dradevio.eu/bESTLinkTypes")]
    public class Control
    {
        private string idField;
        private string valueField;

        public Control()
        {
            this.idField = string.Empty;
            this.valueField = string.Empty;
        }

        [XmlElement(IsNullable=true, Order=0)]
        public string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [XmlElement(IsNullable=true, Order=1)]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
