using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// [Class Name ]
    ///   ApplicationProxySetting
    /// </summary>
    public class ApplicationProxySetting
    {
        /// <summary>
        /// Refer to [Enable]
        /// </summary>
        private String m_Enable;
        /// <summary>
        /// Refer to [Bypass]
        /// </summary>
        private String m_Bypass;

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationProxySetting()
        {
        }

        /// <summary>
        /// [Description]
        ///   Create a copy of this instance
        /// [Return Value]
        ///   ApplicationProxySetting The copy
        /// </summary>
        public ApplicationProxySetting Clone()
        {
            // Both fields are strings, so the copy shares the references yet can be changed
            // without affecting the original.
            ApplicationProxySetting aApplicationProxySetting = new ApplicationProxySetting();

            aApplicationProxySetting.Enable = this.m_Enable;

            aApplicationProxySetting.Bypass = this.m_Bypass;

            return aApplicationProxySetting;
        }

        /// <summary>
        /// [Description]
        ///   Compare to other instance
        /// [Arguments]
        ///   obj    :The instance of ApplicationProxySetting to comparison.
        /// [Return Value]
        ///   bool
        ///     true  :Two elements are equal.
        ///     false :Two elements are not equal.
        /// </summary>
        public bool Equals(ApplicationProxySetting obj)
        {
            // A null argument gives false. Enable is compared before Bypass.
            if (obj != null)
            {
                // A field that is null on one side only is unequal. Null on both sides passes.
                if ((this.m_Enable == null && obj.Enable != null) ||
                    (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }

                // Enable is held as a string and compared ordinally. "true" and "True" therefore
                // count as different settings.
                if (this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }

                if ((this.m_Bypass == null && obj.Bypass != null) ||
                    (this.m_Bypass != null && obj.Bypass == null))
                {
                    return false;
                }

                // Bypass is compared as one whole string, so the same entries in a different order
                // or with different spacing are unequal.
                if (this.m_Bypass != null && obj.Bypass != null && !obj.Bypass.Equals(this.m_Bypass))
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>Refer to [Enable]</summary>
        public String Enable
        {
            set
            {
                m_Enable = value;
            }
            get
            {
                return m_Enable;
            }
        }

        /// <summary>Refer to [Bypass]</summary>
        public String Bypass
        {
            set
            {
                m_Bypass = value;
            }
            get
            {
                return m_Bypass;
            }
        }
    }       // End of class

}
