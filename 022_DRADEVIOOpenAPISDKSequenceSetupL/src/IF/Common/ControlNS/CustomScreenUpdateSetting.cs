using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// This class describes CustomScreenUpdate setting.
    /// </summary>
    public class CustomScreenUpdateSetting
    {

        /// <summary>
        /// Enable is text compared ordinally, so case variants differ.
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomScreenUpdateSetting" /> class.
        /// </summary>
        public CustomScreenUpdateSetting() { }

        /// <summary>
        /// To clone CustomScreenUpdateSetting object
        /// </summary>
        /// <returns>
        /// cloned CustomScreenUpdateSetting object
        /// </returns>
        public CustomScreenUpdateSetting Clone()
        {
            // String copy is sufficient for an independent clone.
            CustomScreenUpdateSetting obj = new CustomScreenUpdateSetting();
            obj.Enable = this.m_Enable;
            return obj;
        }

        /// <summary>
        /// Compares this CustomScreenUpdateSetting with an object CustomScreenUpdateSetting.
        /// </summary>
        /// <param name="obj">
        /// Object to be compared.
        /// </param>
        /// <returns>
        /// <para>Returns TRUE: If two objects are equal</para> 
        /// <para>Returns FALSE: If obj is null or two objects are not equal</para>
        /// </returns>
        public bool Equals(CustomScreenUpdateSetting obj)
        {
            // Equal when both values are null or hold the same text.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if (this.m_Enable == null && obj.Enable != null ||
                    this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                if (this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This field describes target value of Enable.
        /// </summary>
        /// <value>
        /// <para>False Not Execute</para>
        /// <para>True Execute</para>
        /// </value>
        public string Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
    }
}
