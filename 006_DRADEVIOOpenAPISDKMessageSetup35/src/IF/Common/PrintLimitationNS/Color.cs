/*
 * Holds an Entry and a Limit string, used as the Color part of PrintLimitation, with Clone copying
 * both references and Equals comparing them.
 */
using System.Xml.Serialization;
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintLimitationNS
{
	public class Color
	{
		public string Entry
		{
			get { return m_Entry; }
			set { m_Entry = value; }
		}
		private string m_Entry;
		public string Limit
		{
			get { return m_Limit; }
			set { m_Limit = value; }
		}
		private string m_Limit;
        public Color()
        {
        }

		/// <summary>
		/// Clone
		/// </summary>
		public Color Clone ()
		{
  			// Copying the references gives an independent copy because strings are immutable.
  			Color data = new Color();
            data.Entry = this.m_Entry;
            data.Limit = this.m_Limit;
            return data;		
		}
        /// Equals
        public bool Equals(Color obj)
        {
            // A null argument yields false; otherwise each field must be null on both sides or
            // hold the same text under case-sensitive ordinal comparison.
            if (obj != null)
            {
                
                if ((this.m_Entry == null && obj.Entry != null) ||
                    (this.m_Entry != null && obj.Entry == null))
                {
                    return false;
                }
                else if (this.m_Entry != null && obj.Entry != null &&
                         !obj.Entry.Equals(this.m_Entry))
                {
                    return false;
                }

                
                // Limit is checked only after Entry matched, and the first mismatch returns false.
                if ((this.m_Limit == null && obj.Limit != null) ||
                    (this.m_Limit != null && obj.Limit == null))
                {
                    return false;
                }
                else if (this.m_Limit != null && obj.Limit != null &&
                         !obj.Limit.Equals(this.m_Limit))
                {
                    return false;
                }
                return true;
            }
            return false;
        }	

	}
}
