/*
 * Holds one named entry of an additional-data list: a string key and a typed value whose type name
 * travels as an attribute beside its text. Key and Value are written in that order, and either may
 * appear as an explicit nil element when null.
 */
namespace DradeVio.MIVIREN.bESTLink.Service
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [DebuggerStepThrough, GeneratedCode("svcutil", "3.0.4506.2152"), Serializable, XmlType(Namespace="http://www.dradevio.eu/bESTLinkTypes")]
    public class AdditionalDataItem
    {
        private string keyField;
        private DradeVio.MIVIREN.bESTLink.Service.ValueType valueField;

        public AdditionalDataItem()
        {
            // Key starts empty rather than null, so a fresh item writes an empty Key element
            // instead of a nil one; Value starts null.
            this.keyField = string.Empty;
        }

        [XmlElement(IsNullable=true, Order=0)]
        public string Key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }

        [XmlElement(IsNullable=true, Order=1)]
        public DradeVio.MIVIREN.bESTLink.Service.ValueType Value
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
