using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtSetIconNS
{
    /// <summary>
    /// AppResExtSetIcon/Icon
    /// </summary>
    public class Icon
    {
        private String m_No;

        /// <summary>
        /// Default constructor. All of properties are same as default value.
        /// </summary>
        public Icon()
        {
        }		

        public String No
        {
			get
			{
				return this.m_No;
			}
			set
			{
				this.m_No = value;
			}
		}
    }
}
