/*
 * Wraps a possibly null LinkButton array that serializes as repeated LinkButton elements. Add and
 * RemoveAt never edit the array in place. Each builds a new array of cloned entries and replaces
 * the field, so an array reference obtained earlier keeps its old contents. Clone and Equals walk
 * the array slot by slot and keep null slots.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS
{
        public class LinkButtonList 
    {
        private LinkButton[]   m_LinkButton;   

        public LinkButtonList()
        {	
            m_LinkButton=null;
        }
        public LinkButtonList   Clone()
        {
            LinkButtonList   target = new  LinkButtonList();

            if(m_LinkButton!=null)
            { 
                // The copy has the same length as the source. A null slot stays null because only
                // non-null entries are cloned.
                target.LinkButton = new LinkButton[m_LinkButton.Length];
                for (int i=0 ; i<m_LinkButton.Length ; i++)
                {
                    if(m_LinkButton[i]!=null)
                    { target.LinkButton[i] = m_LinkButton[i].Clone();}
                }
            }
            
            return  target;
        }
        public bool	Equals( LinkButtonList obj )
        {
            if (obj == null) return false;

            {
                if( obj != null )
                {
                    if( m_LinkButton == null && obj.LinkButton != null ){ return false; }
                    if( m_LinkButton != null && obj.LinkButton == null ){ return false; }
                    if( m_LinkButton != null && obj.LinkButton != null )
                    {
                        // Arrays of different lengths differ at once. Otherwise slots are compared
                        // by index, so order matters and two null slots at the same index match.
                        if (m_LinkButton.Length != obj.LinkButton.Length) { return false; }
                        for (int i=0 ; i<m_LinkButton.Length ; i++)
                        {
                            if( m_LinkButton[i]==null && obj.LinkButton[i]!=null ) { return false; }
                            if( m_LinkButton[i]!=null && obj.LinkButton[i]==null ) { return false; }
                            if( m_LinkButton[i]!=null && obj.LinkButton[i]!=null) 
                            { 
                                if ( !obj.LinkButton[i].Equals(m_LinkButton[i]) ) { return false; }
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
        /// The target must not be null because its Clone is called. The list stores that clone, not
        /// the caller's object.
        /// </summary>
        public int   Add(LinkButton target)
        {
            if(m_LinkButton==null)
            { m_LinkButton=new LinkButton[0]; }

            // With three entries, the new array has length four. Non-null entries are cloned into
            // indexes 0 to 2, and the added item goes to index 3, which is the value returned.
            LinkButton[] Container = new LinkButton[m_LinkButton.Length+1];
            for (int i=0 ; i<m_LinkButton.Length ; i++)
            {
                if (m_LinkButton[i]!=null)
                { Container[i] = m_LinkButton[i].Clone(); }
            }
            Container[m_LinkButton.Length]= target.Clone();
            m_LinkButton = Container;
            return  m_LinkButton.Length-1;            
        }
        public void   RemoveAt(int target)
        {
            if(m_LinkButton==null)
            { return; }
            // A null array, or an index outside 0 to Length-1, leaves the list unchanged without
            // raising an error.
            if ((target<0)||(target>=m_LinkButton.Length))
            { return; }
            int k = 0;
            // Removing index 1 from four entries builds a three-slot array holding clones of
            // entries 0, 2 and 3. k advances even for null slots, so later entries keep their
            // relative positions.
            LinkButton[] Container = new LinkButton[m_LinkButton.Length-1];
            for (int i=0 ; i<m_LinkButton.Length ; i++)
            {
                if(target != i)
                {
                    if((m_LinkButton[i] != null) && (k < Container.Length))
                    { Container[k] = m_LinkButton[i].Clone(); }
                    k++;
                }
            }
            m_LinkButton = Container;
            return;
        }
        /// <summary>
        /// Reports the entry count as text, with "0" for a null array. The setter ignores its
        /// value, so the count always follows the array.
        /// </summary>
        public string   ArraySize
        {
            set{  }
            get{if(m_LinkButton == null)
            	{ return "0";}
                return m_LinkButton.Length.ToString(); }
        }
        [XmlElement("LinkButton")]
        public LinkButton[]   LinkButton
        {
            set{ m_LinkButton = value; }
            get{ return m_LinkButton; }
        }       
    }
}
