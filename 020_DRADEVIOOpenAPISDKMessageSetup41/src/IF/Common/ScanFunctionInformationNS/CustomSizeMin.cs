/*
 * Holds an X and a Y value as strings, with no numeric parsing or range check. Clone copies both
 * references, which gives an independent copy because strings are immutable. Equals compares X,
 * then Y, and treats two nulls as matching.
 */
using System.Xml.Serialization;
using System;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
	public class CustomSizeMin
	{
		public string X
		{
			get { return m_X; }
			set { m_X = value; }
		}
		private string m_X;
		public string Y
		{
			get { return m_Y; }
			set { m_Y = value; }
		}
		private string m_Y;
        public CustomSizeMin()
        {
        }

		/// <summary>
		/// Clone
		/// </summary>
		public CustomSizeMin Clone ()
		{
  			CustomSizeMin data = new CustomSizeMin();
            data.X = this.m_X;
            data.Y = this.m_Y;
            return data;		
		}
        /// Equals
        public bool Equals(CustomSizeMin obj)
        {
            if (obj != null)
            {
                
                // X is compared as text, ordinally and case-sensitively, so "5" and "5.0" are
                // unequal. A null on only one side also returns false.
                if ((this.m_X == null && obj.X != null) ||
                    (this.m_X != null && obj.X == null))
                {
                    return false;
                }
                else if (this.m_X != null && obj.X != null &&
                         !obj.X.Equals(this.m_X))
                {
                    return false;
                }

                
                if ((this.m_Y == null && obj.Y != null) ||
                    (this.m_Y != null && obj.Y == null))
                {
                    return false;
                }
                else if (this.m_Y != null && obj.Y != null &&
                         !obj.Y.Equals(this.m_Y))
                {
                    return false;
                }
                return true;
            }
            return false;
        }	

	} // end class CustomSizeMin
} // end namespace
