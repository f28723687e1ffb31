/*
 * Describes a server by address, type string and an optional additional-data list, serialized in
 * that order. Address and Type start empty, while AdditionalData stays null until it is assigned.
 * None of these elements is nullable, so a null member is left out of the XML rather than written
 * as nil.
 */
namespace DradeVio.MIVIREN.bESTLink.Service
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [DebuggerStepThrough, Serializable, GeneratedCode("svcutil", "3.0.4506.2152"), XmlType(Namespace="http://www.dradevio.eu/bESTLinkTypes")]
    public class Server
    {
        private string addressField;
        private string typeField;
        private AdditionalData additionalDataField;

        public Server()
        {
            this.addressField = string.Empty;
            this.typeField = string.Empty;
        }

        [XmlElement(Order=0)]
        public string Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        [XmlElement(Order=1)]
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <summary>
        /// The same key/value list type that User carries.
        /// </summary>
        [XmlElement(Order=2)]
        public AdditionalData AdditionalData
        {
            get
            {
                return this.additionalDataField;
            }
            set
            {
                this.additionalDataField = value;
            }
        }
    }
}
