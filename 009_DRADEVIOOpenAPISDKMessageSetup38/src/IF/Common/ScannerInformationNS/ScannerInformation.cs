/*
 * Describes a scanner with color and ADF strings and an optional ReadingSize, and can produce a
 * copy whose reading size, with its Max and Min, is a new object rather than shared with the
 * source.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScannerInformationNS
{
        public class ScannerInformation 
    {
        private string   m_Color;   
        private string   m_Adf;   
        private ReadingSize   m_ReadingSize;   

        public ScannerInformation()
        {	
            m_ReadingSize=null;
        }
        public ScannerInformation   Clone()
        {
            ScannerInformation   target = new  ScannerInformation();

            target.Color = m_Color;
            target.Adf = m_Adf;
            // Cloning is skipped when no reading size is set, so the copy keeps null.
            if(m_ReadingSize!=null)
            { target.ReadingSize = m_ReadingSize.Clone();}
            
            return  target;
        }
        public string   Color
        {
            set{ m_Color = value; }
            get{ return m_Color; }
        }       

        public string   Adf
        {
            set{ m_Adf = value; }
            get{ return m_Adf; }
        }       
        public ReadingSize   ReadingSize
        {
            set{ m_ReadingSize = value; }
            get{ return m_ReadingSize; }
        }       
    }
}
