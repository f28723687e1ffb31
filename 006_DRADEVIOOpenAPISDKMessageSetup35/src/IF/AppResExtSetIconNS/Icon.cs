/*
 * Holds one icon number string. Clone copies it into a new Icon, and Equals matches two icons when
 * both numbers are null or both are equal strings. A null argument returns false.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetIconNS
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

		public Icon Clone()
		{
			Icon backup = new Icon();
			backup.No = this.m_No;
			return backup;
		}

		public Boolean Equals(Icon obj)
		{
			if(obj != null)
			{
				if(this.m_No == null && obj.No != null || this.m_No != null && obj.No == null)
				{
					return false;
				}
				// string.Equals(string) compares ordinally, so "A" and "a" count as different
				// numbers.
				if(this.m_No != null && obj.No != null && !obj.No.Equals(this.m_No))
				{
					return false;
				}
				return true;
			}
			return false;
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
