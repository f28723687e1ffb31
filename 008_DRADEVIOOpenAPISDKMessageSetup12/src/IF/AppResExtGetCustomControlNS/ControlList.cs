using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetCustomControlNS
{
    /// <summary>
    /// Response Message class. Store of Custom control information.
    /// </summary>
    public class ControlList
    {
        /// <summary>
        /// A null array means no Control elements. ArraySize reports "0" for it, the same as for an
        /// empty array.
        /// </summary>
        private Control[] m_Control;

        /// <summary>
        /// Initialise an instance of ControlList class.
        /// </summary>
        public ControlList()
        {

            m_Control = null;
        }
        /// <summary>
        /// Count attribute for serializer.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if( this.m_Control == null )
                {
                    return "0";
                }
                else
                {
                    return this.m_Control.Length.ToString();
                }
            }

            // The setter discards the value, so deserialization can write the attribute while the
            // count always comes from the array itself.
            set{}
        }
        /// <summary>
        /// Accessor to set control information.
        /// </summary>
        [XmlElement("Control")]
        public Control[] Control
        {
            get
            {
                return m_Control;
            }
            set
            {
                // The caller's array is stored as is, without copying. Later changes to it show
                // through this object.
                m_Control = value;
            }
        }
    }
}
