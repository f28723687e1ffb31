/*
 * Holds one ID string for the custom setting in the custom control request; the value starts as
 * null and the property passes it through without checks.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS
{
    /// <summary>
    /// [ClassName]CustomSetting
    /// </summary>
    public class CustomSetting
    {
        /// <summary>
        /// [ID]
        /// </summary>
        private string m_ID;

        /// <summary>
        /// Constructor
        /// </summary>
        public CustomSetting()
        {
        }

        /// <summary>[ID]</summary>
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
    }
}
