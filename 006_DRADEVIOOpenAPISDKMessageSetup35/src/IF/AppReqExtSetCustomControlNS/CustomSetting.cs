/*
 * Holds one ID string for a custom setting, with a copy and a null-aware comparison. The property
 * is declared above its backing field but works like the other string properties here.
 */
using System.Xml.Serialization;
using System;


namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomControlNS
{
	public class CustomSetting
	{
		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		private string m_ID;
        public CustomSetting()
        {
        }

		/// <summary>
		/// Clone
		/// </summary>
		public CustomSetting Clone ()
		{
  			CustomSetting data = new CustomSetting();
            data.ID = this.m_ID;
            return data;		
		}
        /// Equals
        public bool Equals(CustomSetting obj)
        {
            if (obj != null)
            {
                
                // A null on one side only fails, and two nulls reach the final true. Two strings
                // compare ordinally, so "A" and "a" differ.
                if ((this.m_ID == null && obj.ID != null) ||
                    (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null &&
                         !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
                return true;
            }
            return false;
        }	

	} // end class CustomSetting
} // end namespace
