/*
 * Carries a count and an array of Control id/value pairs. ArraySize begins as "0" and is a
 * separate string, so whoever fills Control also sets the count to match. Both elements are
 * nullable and are written as nil when null.
 */
namespace DradeVio.MIVIREN.bESTLink.Service
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [Serializable, GeneratedCode("svcutil", "3.0.4506.2152"), DebuggerStepThrough, XmlType(Namespace="http://www.dradevio.eu/bESTLinkTypes")]
    public class ControlData
    {
        private string arraySizeField;
        private Control[] controlField;

        public ControlData()
        {
            this.arraySizeField = "0";
        }

        [XmlElement(IsNullable=true, DataType="integer", Order=0)]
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

        /// <summary>
        /// Unwrapped array: each Control appears as its own repeated element after ArraySize.
        /// </summary>
        [XmlElement("Control", IsNullable=true, Order=1)]
        public Control[] Control
        {
            get
            {
                return this.controlField;
            }
            set
            {
                this.controlField = value;
            }
        }
    }
}
