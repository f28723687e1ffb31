/*
 * Holds a string array of PdfWebOptimization values for XML serialization and reports its length
 * as text through ArraySize, which returns "0" while the array is null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    public class PdfWebOptimizationList
    {
        private string[] m_PdfWebOptimization;

        public PdfWebOptimizationList()
        { }

        public string ArraySize
        {
            get
            {
                if (this.m_PdfWebOptimization == null)
                {
                    return "0";
                }
                return this.m_PdfWebOptimization.Length.ToString();
            }
            // The empty setter lets XmlSerializer treat ArraySize as read/write; any incoming
            // value is dropped, so the count always follows the array.
            set { }
        }
        [XmlElement("PdfWebOptimization")]
        public string[] PdfWebOptimization
        {
            get { return m_PdfWebOptimization; }
            set { m_PdfWebOptimization = value; }
        }
    }
}
