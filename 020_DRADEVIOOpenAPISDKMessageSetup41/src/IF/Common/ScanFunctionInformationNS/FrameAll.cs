/*
 * Holds a MIN and a MAX string, with no parsing and no check that MIN is below MAX. Clone copies
 * both references, which gives an independent copy because strings are immutable. Equals compares
 * MIN, then MAX, where two nulls match and a one-sided null or any ordinal text difference returns
 * false.
 */
using System.Xml.Serialization;
using System;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
	public class FrameAll
	{
		public string MIN
		{
			get { return m_MIN; }
			set { m_MIN = value; }
		}
		private string m_MIN;
		public string MAX
		{
			get { return m_MAX; }
			set { m_MAX = value; }
		}
		private string m_MAX;
        public FrameAll()
        {
        }

		/// <summary>
		/// Clone
		/// </summary>
		public FrameAll Clone ()
		{
  			FrameAll data = new FrameAll();
            data.MIN = this.m_MIN;
            data.MAX = this.m_MAX;
            return data;		
		}
        /// Equals
        public bool Equals(FrameAll obj)
        {
            if (obj != null)
            {
                
                if ((this.m_MIN == null && obj.MIN != null) ||
                    (this.m_MIN != null && obj.MIN == null))
                {
                    return false;
                }
                else if (this.m_MIN != null && obj.MIN != null &&
                         !obj.MIN.Equals(this.m_MIN))
                {
                    return false;
                }

                
                // MAX is checked only after MIN has matched. For example, MIN "1" against "2"
                // returns false without reading MAX.
                if ((this.m_MAX == null && obj.MAX != null) ||
                    (this.m_MAX != null && obj.MAX == null))
                {
                    return false;
                }
                else if (this.m_MAX != null && obj.MAX != null &&
                         !obj.MAX.Equals(this.m_MAX))
                {
                    return false;
                }
                return true;
            }
            // Comparing with null always yields false.
            return false;
        }	

	} // end class FrameAll
} // end namespace
