/*
 * Groups an optional DefaultApplication and an optional MyPanel. Clone copies each present part
 * through that part's own Clone. The typed Equals compares DefaultApplication first, then MyPanel,
 * returning false at the first difference and treating two nulls as equal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.UserConfigurationNS
{
        public class UserConfiguration 
    {
        private DefaultApplication   m_DefaultApplication;   
        private MyPanel   m_MyPanel;   

        public UserConfiguration()
        {	
            m_DefaultApplication=null;
            m_MyPanel=null;
        }
        /// <summary>
        /// A missing part is left null in the copy rather than created empty.
        /// </summary>
        public UserConfiguration   Clone()
        {
            UserConfiguration   target = new  UserConfiguration();

            if(m_DefaultApplication!=null)
            { target.DefaultApplication = m_DefaultApplication.Clone();}
            if(m_MyPanel!=null)
            { target.MyPanel = m_MyPanel.Clone();}
            
            return  target;
        }
        /// <summary>
        /// This overload takes the typed parameter. A call made through an object-typed reference
        /// binds to Equals(object) instead.
        /// </summary>
        public bool	Equals( UserConfiguration obj )
        {
            if( obj == null ) return false;

            if( m_DefaultApplication == null && obj.DefaultApplication != null ){ return false; }
            if( m_DefaultApplication != null && obj.DefaultApplication == null ){ return false; }
            if( m_DefaultApplication != null && obj.DefaultApplication != null )
            {
                if( !obj.DefaultApplication.Equals(m_DefaultApplication) )
                { return false; } 
            }
            // When both MyPanel parts exist, the argument's MyPanel.Equals is called with this
            // instance's part.
            if( m_MyPanel == null && obj.MyPanel != null ){ return false; }
            if( m_MyPanel != null && obj.MyPanel == null ){ return false; }
            if( m_MyPanel != null && obj.MyPanel != null )
            {
                if( !obj.MyPanel.Equals(m_MyPanel) )
                { return false; } 
            }

            return true;
        }

        public DefaultApplication   DefaultApplication
        {
            set{ m_DefaultApplication = value; }
            get{ return m_DefaultApplication; }
        }
        public MyPanel   MyPanel
        {
            set{ m_MyPanel = value; }
            get{ return m_MyPanel; }
        }       
    }
}
