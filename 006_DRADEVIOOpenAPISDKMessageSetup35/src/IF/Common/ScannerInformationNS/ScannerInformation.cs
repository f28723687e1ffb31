/*
 * Describes a scanner by Color and Adf strings and an optional ReadingSize object, with Clone and
 * a field-by-field Equals in the same shape as the setting classes. Clone copies the two strings
 * and hands the ReadingSize copy to ReadingSize.Clone. Equals likewise hands the ReadingSize
 * comparison to ReadingSize.Equals after both strings match.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScannerInformationNS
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
            // A null ReadingSize is left null in the copy.
            if(m_ReadingSize!=null)
            { target.ReadingSize = m_ReadingSize.Clone();}
            
            return  target;
        }
        public bool	Equals( ScannerInformation obj )
        {
            // This is an overload typed to ScannerInformation, not an override of object.Equals,
            // and a null argument is never equal.
            if( obj == null ) return false;

            if( m_Color == null && obj.Color != null ){ return false; }
            if( m_Color != null && obj.Color == null ){ return false; }
            if( m_Color != null && obj.Color != null )
            {
                if( !obj.Color.Equals(m_Color) )
                { return false; } 
            }
            if( m_Adf == null && obj.Adf != null ){ return false; }
            if( m_Adf != null && obj.Adf == null ){ return false; }
            if( m_Adf != null && obj.Adf != null )
            {
                if( !obj.Adf.Equals(m_Adf) )
                { return false; } 
            }
            // Two absent ReadingSize values count as equal. If only one is absent, the method
            // fails before any nested comparison.
            if( m_ReadingSize == null && obj.ReadingSize != null ){ return false; }
            if( m_ReadingSize != null && obj.ReadingSize == null ){ return false; }
            if( m_ReadingSize != null && obj.ReadingSize != null )
            {
                if( !obj.ReadingSize.Equals(m_ReadingSize) )
                { return false; } 
            }

            return true;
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
