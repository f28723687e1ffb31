/*
 * Reports the outcome of a service call as a numeric ResultInfo code, held as a string marked as
 * an XSD integer, plus an error text. Both elements are written without an Order value.
 */
namespace DradeVio.MIVIREN.bESTLink.Service
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.dradevio.eu/bESTLinkTypes"), GeneratedCode("svcutil", "3.0.4506.2152"), DebuggerStepThrough, Serializable]
    public class Result
    {
        private string resultInfoField;
        private string errorMessageField;

        public Result()
        {
            // A freshly built Result reports "-1" until a code is assigned.
            this.resultInfoField = "-1";
            this.errorMessageField = string.Empty;
        }

        [XmlElement(DataType="integer")]
        public string ResultInfo
        {
            get
            {
                return this.resultInfoField;
            }
            set
            {
                this.resultInfoField = value;
            }
        }

        /// <summary>
        /// DefaultValue("") makes XmlSerializer leave the element out when the text equals the
        /// empty string the constructor sets.
        /// </summary>
        [DefaultValue(""), XmlElement(IsNullable=true)]
        public string ErrorMessage
        {
            get
            {
                return this.errorMessageField;
            }
            set
            {
                this.errorMessageField = value;
            }
        }
    }
}
