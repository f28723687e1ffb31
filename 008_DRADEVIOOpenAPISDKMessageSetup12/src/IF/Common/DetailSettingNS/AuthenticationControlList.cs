using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Authentication Control List
    /// </summary>
    public class AuthenticationControlList
    {
        private Control[] m_Control;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public AuthenticationControlList()
        {
            m_Control = null;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="control">Authentication Control</param>
        public AuthenticationControlList(Control[] control)
        {
            m_Control = control;
        }
        

        /// <summary>
        /// Returns the number of data in the Control array
        /// </summary>
        /// <value>0 or integers greater than 0; null invalid</value>
        public string ArraySize
        {
            get
            {
                if (null == this.m_Control)
                {
                    return "0";
                }
                else
                {
                    return this.m_Control.Length.ToString();
                }
            }
            // The setter discards the value so the count always matches the array; it exists only
            // for the XML round trip.
            set
            {
            }
        }

        /// <summary>
        /// Authentication Control
        /// </summary>
        [XmlElement("Control")]
        public Control[] Control
        {
            get { return m_Control; }
            set { m_Control = value; }
        }
    }
}
