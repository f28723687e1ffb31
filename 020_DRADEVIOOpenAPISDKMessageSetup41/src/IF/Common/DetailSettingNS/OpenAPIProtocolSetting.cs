using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// Class for OpenAPIProtocolSetting.
	/// </summary>
    public class OpenAPIProtocolSetting
    {
		private PrimarySetting m_PrimarySetting;

		private SecondarySetting m_SecondarySetting;

		/// <summary>
		/// Constructor of OpenAPIProtocolSetting
		/// </summary>
		public OpenAPIProtocolSetting()
        {
            this.m_PrimarySetting = null;
            this.m_SecondarySetting = null;
        }

		/// <summary>
		/// The function to make Clone of OpenAPIProtocolSetting Class object.
		/// </summary>
		/// <returns>The clone of OpenAPIProtocolSetting Class object.</returns>
        public OpenAPIProtocolSetting Clone()
        {
            OpenAPIProtocolSetting obj = new OpenAPIProtocolSetting();
            
            if (this.m_PrimarySetting != null)
            {
                obj.PrimarySetting = this.m_PrimarySetting.Clone();
            }
            
            if (this.m_SecondarySetting != null)
            {
                obj.SecondarySetting = this.m_SecondarySetting.Clone();
            }
            
            return obj;
        }

        /// <summary>
		/// Compares the value of the object passed as a parameter.
		/// </summary>
		/// <param name="obj">OpenAPIProtocolSetting class field object.</param>
		/// <returns>true: Equal. false: Not Equal.</returns>
        public bool Equals(OpenAPIProtocolSetting obj)
        {
            if (obj != null)
            {
                // This check where only one side is null must come first; otherwise Equals would
                // be called on a null PrimarySetting.
                if ((this.m_PrimarySetting == null && obj.PrimarySetting != null) || (this.m_PrimarySetting != null && obj.PrimarySetting == null))
                {
                    return false;
                }
                if ((this.m_PrimarySetting != null && obj.PrimarySetting != null) && !obj.PrimarySetting.Equals(this.m_PrimarySetting))
                {
                    return false;
                }
                // SecondarySetting is compared independently of PrimarySetting; there is no
                // fallback between the two.
                if ((this.m_SecondarySetting == null && obj.SecondarySetting != null) || (this.m_SecondarySetting != null && obj.SecondarySetting == null))
                {
                    return false;
                }
                if ((this.m_SecondarySetting != null && obj.SecondarySetting != null) && !obj.SecondarySetting.Equals(this.m_SecondarySetting))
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

  		/// <summary>
		/// Member of m_PrimarySetting.
		/// </summary>
        public PrimarySetting PrimarySetting
        {
            get
            {
                return this.m_PrimarySetting;
            }
            set
            {
                this.m_PrimarySetting = value;
            }
        }

		/// <summary>
		/// Member of m_SecondarySetting.
		/// </summary>
        public SecondarySetting SecondarySetting
        {
            get
            {
                return this.m_SecondarySetting;
            }
            set
            {
                this.m_SecondarySetting = value;
            }
        }

    }
}
