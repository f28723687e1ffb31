/*
 * Pairs the No and ID strings of an application registration for the set-icon request. Its copy
 * and comparison behave like the custom-control namespace version.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetIconNS
{
	public class ApplicationRegistration
	{
		private string m_No;
		private string m_ID;

		public ApplicationRegistration()
		{
		}

		public ApplicationRegistration Clone()
		{
			// Writes the backing fields directly. The setters only assign, so the result matches
			// going through the properties.
			var c = new ApplicationRegistration();
			c.m_No = this.m_No;
			c.m_ID = this.m_ID;
			return c;
		}

        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                // No is fully checked before ID. A null argument gives false, and two nulls in a
                // member count as equal.
                if ((this.m_No == null && obj.No != null) || (this.m_No != null && obj.No == null)) return false;
				if ((this.m_No != null && obj.No != null) && (!(obj.No.Equals(this.m_No)))) return false;
				if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null)) return false;
				if ((this.m_ID != null && obj.ID != null) && (!(obj.ID.Equals(this.m_ID)))) return false;
				return true;
			}
			else
			{
				return false;
			}
		}

		public string No {
			get { return this.m_No; }
			set { this.m_No = value; }
		}


		public string ID {
			get { return this.m_ID; }
			set { this.m_ID = value; }
		}
	}
}
