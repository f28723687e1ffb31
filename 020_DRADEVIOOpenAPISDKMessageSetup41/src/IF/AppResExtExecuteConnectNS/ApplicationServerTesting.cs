/*
 * Holds two nested communication results, one for a primary and one for a secondary address, each
 * of which may be null. ConnectionResult copies and compares this object through the Clone and
 * Equals methods below. Both methods handle the two members in the same way, calling the member's
 * own Clone or Equals whenever the member is present.
 */
using System.Xml.Serialization;
using System;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtExecuteConnectNS
{
	public class ApplicationServerTesting
	{
        public PrimaryAddressCommunicationResult PrimaryAddressCommunicationResult
        {
            get { return m_PrimaryAddressCommunicationResult; }
            set { m_PrimaryAddressCommunicationResult = value; }
        }
        private PrimaryAddressCommunicationResult m_PrimaryAddressCommunicationResult;

        public SecondaryAddressCommunicationResult SecondaryAddressCommunicationResult
        {
            get { return m_SecondaryAddressCommunicationResult; }
            set { m_SecondaryAddressCommunicationResult = value; }
        }
        private SecondaryAddressCommunicationResult m_SecondaryAddressCommunicationResult;

		/// <summary>
		/// Both results start as null, and Clone and Equals treat null as a valid, comparable
		/// state.
		/// </summary>
		public ApplicationServerTesting ()
		{
			m_PrimaryAddressCommunicationResult = null;
			m_SecondaryAddressCommunicationResult = null;
		}

		public ApplicationServerTesting Clone ()
		{
  			// The copy gets a Clone of each member that is present and keeps null for a missing
  			// one. For example, a source with only a primary result yields a copy whose secondary
  			// result is still null.
  			ApplicationServerTesting ApplicationServerTestingData = new ApplicationServerTesting();
			if (m_PrimaryAddressCommunicationResult != null) { ApplicationServerTestingData.PrimaryAddressCommunicationResult = m_PrimaryAddressCommunicationResult.Clone(); }
			if (m_SecondaryAddressCommunicationResult != null) { ApplicationServerTestingData.SecondaryAddressCommunicationResult = m_SecondaryAddressCommunicationResult.Clone(); }
            return ApplicationServerTestingData;		
		}
		
       /// <summary>
       /// The primary result is checked first and the secondary second. A one-sided null, or a pair
       /// that is non-null but unequal under the member's Equals, returns false at once. Two nulls
       /// count as a match.
       /// </summary>
       public bool Equals(ApplicationServerTesting obj)
        {
            if (obj != null)
            {
				if ((this.m_PrimaryAddressCommunicationResult == null && obj.PrimaryAddressCommunicationResult != null) ||
                    (this.m_PrimaryAddressCommunicationResult != null && obj.PrimaryAddressCommunicationResult == null))
                {
                    return false;
                }
                else if (this.m_PrimaryAddressCommunicationResult != null && obj.PrimaryAddressCommunicationResult != null &&
                         !obj.PrimaryAddressCommunicationResult.Equals(this.m_PrimaryAddressCommunicationResult))
                {
                    return false;
                }

				if ((this.m_SecondaryAddressCommunicationResult == null && obj.SecondaryAddressCommunicationResult != null) ||
                    (this.m_SecondaryAddressCommunicationResult != null && obj.SecondaryAddressCommunicationResult == null))
                {
                    return false;
                }
                else if (this.m_SecondaryAddressCommunicationResult != null && obj.SecondaryAddressCommunicationResult != null &&
                         !obj.SecondaryAddressCommunicationResult.Equals(this.m_SecondaryAddressCommunicationResult))
                {
                    return false;
                }
                return true;
            }
            // Passing null returns false rather than throwing.
            return false;
        }
	}
}
