using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Printer URI.
    /// (Implementation of TypeDefine: PrinterUri.)
    /// </summary>
    public class PrinterUri
    {
        /// <summary>
        /// Index number of printer URI
        /// </summary>
        private string m_Index;
        /// <summary>
        /// Printer URI.
        /// </summary>
        private string m_UriInfo;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PrinterUri()
        {
        }
        /// <summary>
        /// Constructor 1.
        /// </summary>
        /// <param name="index">Index number of printer URI</param>
        /// <param name="uriInfo">Printer URI.</param>
        public PrinterUri(string index, string uriInfo)
        {
            // Index is kept as a string, so "1" and "01" compare unequal.
            m_Index = index;
            m_UriInfo = uriInfo;
        }
        /// <summary>
        /// Copy object.
        /// </summary>
        /// <returns>Copied object.</returns>
        public PrinterUri Clone()
        {
            // Both fields are immutable strings, so the copy is fully independent.
            PrinterUri ret = new PrinterUri();
            ret.Index = this.m_Index;
            ret.UriInfo = this.m_UriInfo;
            return ret;
        }
        /// <summary>
        /// Comparison.
        /// </summary>
        /// <param name="obj">Compared object.</param>
        /// <returns>Logical conjunction of all members.</returns>
        public bool Equals(PrinterUri obj)
        {
            // A null argument is never equal.
            if (obj == null)
            {
                return false;
            }
            // Index and URI are compared ordinally, so a different letter case in the URI counts
            // as a difference.
            if ((this.m_Index == null && obj.Index != null) || (this.m_Index != null && obj.Index == null))
            {
                return false;
            }
            if (this.m_Index != null && obj.Index != null && !obj.Index.Equals(this.m_Index))
            {
                return false;
            }
            if ((this.m_UriInfo == null && obj.UriInfo != null) || (this.m_UriInfo != null && obj.UriInfo == null))
            {
                return false;
            }
            if (this.m_UriInfo != null && obj.UriInfo != null && !obj.UriInfo.Equals(this.m_UriInfo))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Index number of printer URI
        /// </summary>
        public string Index { get { return m_Index; } set { m_Index = value; } }
        /// <summary>
        /// Printer URI.
        /// </summary>
        public string UriInfo { get { return m_UriInfo; } set { m_UriInfo = value; } }
    }
}
