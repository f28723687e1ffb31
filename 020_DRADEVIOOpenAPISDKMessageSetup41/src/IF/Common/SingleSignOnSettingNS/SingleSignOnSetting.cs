/*
 * Manages a possibly null array of SingleSignOnSettingDetail entries that serializes as repeated
 * SingleSignOnSettingDetail elements. Add appends and RemoveAt deletes by index. Both allocate a
 * new array filled with clones and then replace the field, so a previously read array is never
 * altered by them. Clone and Equals process the array index by index, preserving and matching null
 * slots.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SingleSignOnSettingNS
{
        public class SingleSignOnSetting 
    {
        private SingleSignOnSettingDetail[]   m_SingleSignOnSettingDetail;   

        public SingleSignOnSetting()
        {	
            m_SingleSignOnSettingDetail=null;
        }
        /// <summary>
        /// A null array stays null in the copy. Otherwise the copy has the same length, and each
        /// non-null entry is replaced by its clone.
        /// </summary>
        public SingleSignOnSetting   Clone()
        {
            SingleSignOnSetting   target = new  SingleSignOnSetting();

            if(m_SingleSignOnSettingDetail!=null)
            { 
                target.SingleSignOnSettingDetail = new SingleSignOnSettingDetail[m_SingleSignOnSettingDetail.Length];
                for (int i=0 ; i<m_SingleSignOnSettingDetail.Length ; i++)
                {
                    if(m_SingleSignOnSettingDetail[i]!=null)
                    { target.SingleSignOnSettingDetail[i] = m_SingleSignOnSettingDetail[i].Clone();}
                }
            }
            
            return  target;
        }
        /// <summary>
        /// This overload takes the typed parameter. A call made through an object-typed reference
        /// binds to Equals(object) instead.
        /// </summary>
        public bool	Equals( SingleSignOnSetting obj )
        {
            if (obj == null) return false;

            {
                if( obj != null )
                {
                    if( m_SingleSignOnSettingDetail == null && obj.SingleSignOnSettingDetail != null ){ return false; }
                    if( m_SingleSignOnSettingDetail != null && obj.SingleSignOnSettingDetail == null ){ return false; }
                    if( m_SingleSignOnSettingDetail != null && obj.SingleSignOnSettingDetail != null )
                    {
                        // Length is compared before any entry, so arrays of two and three entries
                        // differ immediately. Equal-length arrays must match at every index,
                        // including null positions.
                        if (m_SingleSignOnSettingDetail.Length != obj.SingleSignOnSettingDetail.Length) { return false; }
                        for (int i=0 ; i<m_SingleSignOnSettingDetail.Length ; i++)
                        {
                            if( m_SingleSignOnSettingDetail[i]==null && obj.SingleSignOnSettingDetail[i]!=null ) { return false; }
                            if( m_SingleSignOnSettingDetail[i]!=null && obj.SingleSignOnSettingDetail[i]==null ) { return false; }
                            if( m_SingleSignOnSettingDetail[i]!=null && obj.SingleSignOnSettingDetail[i]!=null) 
                            { 
                                if ( !obj.SingleSignOnSettingDetail[i].Equals(m_SingleSignOnSettingDetail[i]) ) { return false; }
                            }
                        }
                    }
                }
                else
                { return false; }
            }

            return true;
        }
        /// <summary>
        /// The target is cloned, so it must not be null, and later changes to the caller's object
        /// do not reach the stored entry.
        /// </summary>
        public int   Add(SingleSignOnSettingDetail target)
        {
            if(m_SingleSignOnSettingDetail==null)
            { m_SingleSignOnSettingDetail=new SingleSignOnSettingDetail[0]; }

            // Starting from a null array, the first Add creates an empty array, then a one-slot
            // array, and returns 0. A second Add returns 1.
            SingleSignOnSettingDetail[] Container = new SingleSignOnSettingDetail[m_SingleSignOnSettingDetail.Length+1];
            for (int i=0 ; i<m_SingleSignOnSettingDetail.Length ; i++)
            {
                if (m_SingleSignOnSettingDetail[i]!=null)
                { Container[i] = m_SingleSignOnSettingDetail[i].Clone(); }
            }
            Container[m_SingleSignOnSettingDetail.Length]= target.Clone();
            m_SingleSignOnSettingDetail = Container;
            return  m_SingleSignOnSettingDetail.Length-1;            
        }
        /// <summary>
        /// Removes one entry by zero-based index. The rest of the entries are re-cloned into a
        /// shorter array.
        /// </summary>
        public void   RemoveAt(int target)
        {
            if(m_SingleSignOnSettingDetail==null)
            { return; }
            // An index that is negative, equal to Length or larger, or a null array returns
            // without changes or errors.
            if ((target<0)||(target>=m_SingleSignOnSettingDetail.Length))
            { return; }
            int k = 0;
            // For entries at indexes 0 to 2, removing index 0 gives a two-slot array holding
            // clones of the old entries 1 and 2. k still advances over null entries, so later
            // entries keep their order.
            SingleSignOnSettingDetail[] Container = new SingleSignOnSettingDetail[m_SingleSignOnSettingDetail.Length-1];
            for (int i=0 ; i<m_SingleSignOnSettingDetail.Length ; i++)
            {
                if(target != i)
                {
                    if((m_SingleSignOnSettingDetail[i] != null) && (k < Container.Length))
                    { Container[k] = m_SingleSignOnSettingDetail[i].Clone(); }
                    k++;
                }
            }
            m_SingleSignOnSettingDetail = Container;
            return;
        }
        /// <summary>
        /// Gives the entry count as a string, "0" when the array is null. Assigned values are
        /// discarded.
        /// </summary>
        public string   ArraySize
        {
            set{  }
            get{if(m_SingleSignOnSettingDetail == null)
            	{ return "0";}
                return m_SingleSignOnSettingDetail.Length.ToString(); }
        }
        /// <summary>
        /// Each array element is written as its own SingleSignOnSettingDetail element without a
        /// wrapping array element.
        /// </summary>
        [XmlElement("SingleSignOnSettingDetail")]
        public SingleSignOnSettingDetail[]   SingleSignOnSettingDetail
        {
            set{ m_SingleSignOnSettingDetail = value; }
            get{ return m_SingleSignOnSettingDetail; }
        }       
    }
}
