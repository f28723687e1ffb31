using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SimpleAuthenticationSettingNS
{
	/// <summary>
	/// Class for SimpleAuthenticationSetting.
	/// </summary>
    public class SimpleAuthenticationSetting
    {
		/// <summary>
		/// Indicates SimpleAuthentication setting.
		/// </summary>
		/// <remarks>
		///  0: Disable
		///  1: Can be changed to Enable
		///  2: Enable
		///  missing:*:*:-1
		///  XML DEFAULT:*:*:None
		/// </remarks>
		private string m_Enable;

		/// <summary>
		/// Constructor of SimpleAuthenticationSetting
		/// </summary>
		public SimpleAuthenticationSetting()
        {
        }

		/// <summary>
		/// The function to make Clone of SimpleAuthenticationSetting Class object.
		/// </summary>
		/// <returns>The clone of SimpleAuthenticationSetting Class object.</returns>
        public SimpleAuthenticationSetting Clone()
        {
            // A single immutable string field, so the clone shares no mutable state with this
            // instance.
            SimpleAuthenticationSetting obj = new SimpleAuthenticationSetting();
            
            obj.Enable = m_Enable;
            
            return obj;
        }

        /// <summary>
		/// Compares the value of the object passed as a parameter.
		/// </summary>
		/// <param name="obj">SimpleAuthenticationSetting class field object.</param>
		/// <returns>true: Equal. false: Not Equal.</returns>
        public bool Equals(SimpleAuthenticationSetting obj)
        {
            if (obj != null)
            {
                // The check that only one side is null comes first, so obj.Enable.Equals is never
                // called on null.
                if ((this.m_Enable == null && obj.Enable != null) || (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                if ((this.m_Enable != null && obj.Enable != null) && !obj.Enable.Equals(this.m_Enable))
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
		/// Member of m_Enable.
		/// </summary>
        public string Enable
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }

    }
}
