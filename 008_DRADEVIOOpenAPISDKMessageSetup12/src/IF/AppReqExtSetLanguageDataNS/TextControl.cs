/*
 * Carries one free-form Value string with no length, format or null checks; a new instance reads
 * null until Value is set.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS
{
    public class TextControl
    {

        public TextControl()
        {
        }

        /// <summary> 
        /// Value
        /// </summary>
        private string m_Value;

        /// <summary> 
        /// Value的存取子
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }
    }
}
