using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Provides Common.ProtocolSetting.OpenAPI.
    /// </summary>
    public class OpenAPIProtocolSetting
    {
        /// <summary>
        /// Provides Primary setting of the OpenAPI protocol.
        /// </summary>
        private PrimarySetting m_PrimarySetting;

        /// <summary>
        /// Initializes a new instance of the OpenAPIProtocolSetting class.
        /// </summary>
        public OpenAPIProtocolSetting()
        {
            this.m_PrimarySetting = null;
        }


        /// <summary>
        /// Create a imagmemored copy of the OpenAPIProtocolSetting class instance.
        /// </summary>
        /// <returns>Perfect copy of the OpenAPIProtocolSetting class instance.</returns>
        public OpenAPIProtocolSetting Clone()
        {
            // PrimarySetting is copied deeply through its own Clone. A null setting stays null in
            // the copy.
            OpenAPIProtocolSetting cloneObj = new OpenAPIProtocolSetting();

            if (this.m_PrimarySetting != null)
            {
                cloneObj.PrimarySetting = this.m_PrimarySetting.Clone();
            }

            return cloneObj;
        }

        /// <summary>
        /// Compare to object value of equivalence. 
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Call result.
        /// true:Equivalence,false:Nonequivalence</returns>
        public bool Equals(OpenAPIProtocolSetting obj)
        {
            // A null argument never compares equal.
            if (obj != null)
            {
                // Equality holds when both settings are null, or when both are set and equal by
                // PrimarySetting.Equals.
                if ((this.m_PrimarySetting == null && obj.PrimarySetting != null) ||
                    (this.m_PrimarySetting != null && obj.PrimarySetting == null))
                {
                    return false;
                }
                else if (this.m_PrimarySetting != null && obj.PrimarySetting != null)
                {
                    if (!obj.PrimarySetting.Equals(this.m_PrimarySetting))
                    {
                        return false;
                    }
                }


            }
            else
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Provides Primary setting of the OpenAPI protocol.
        /// </summary>
        public PrimarySetting PrimarySetting
        {
            get
            {
                return this.m_PrimarySetting;
            }
            set
            {
                // The setter keeps the caller's reference, so changes made through it affect this
                // instance.
                this.m_PrimarySetting = value;
            }
        }



    }
}
