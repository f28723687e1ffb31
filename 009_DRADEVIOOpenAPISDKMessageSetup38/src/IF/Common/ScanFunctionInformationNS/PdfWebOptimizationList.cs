/*
 * Wraps a string array of PdfWebOptimization values; Clone gives an independent array and
 * ArraySize gives the element count as a string.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    public class PdfWebOptimizationList
    {
        private string[] m_PdfWebOptimization;

        public PdfWebOptimizationList()
        { }

        public PdfWebOptimizationList Clone()
        {
            PdfWebOptimizationList obj = new PdfWebOptimizationList();

            if (this.m_PdfWebOptimization != null)
            {
                // Example: a source array of length 2 produces a new length-2 array with the same
                // two strings, and ArraySize returns "2" on both; a null source leaves the copy's
                // array null.
                obj.PdfWebOptimization = new string[this.m_PdfWebOptimization.Length];
                for (int i = 0; i < this.m_PdfWebOptimization.Length; i++)
                {
                    obj.PdfWebOptimization[i] = this.m_PdfWebOptimization[i];
                }
            }

            return obj;
        }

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
            // Values written here are discarded, so the count always derives from the array.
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
