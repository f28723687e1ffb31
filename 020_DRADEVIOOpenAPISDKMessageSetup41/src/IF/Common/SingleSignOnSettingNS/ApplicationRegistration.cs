/*
 * Holds a single No string. Clone copies the reference, and Equals treats two nulls as equal and
 * null against a value as unequal, comparing values ordinally.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SingleSignOnSettingNS
{
	public class ApplicationRegistration
	{
		private string m_No;

		public ApplicationRegistration()
		{
		}

		public ApplicationRegistration Clone()
		{
			var c = new ApplicationRegistration();
			c.m_No = this.m_No;
			return c;
		}

        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                if ((this.m_No == null && obj.No != null) || (this.m_No != null && obj.No == null)) return false;
				if ((this.m_No != null && obj.No != null) && (!(obj.No.Equals(this.m_No)))) return false;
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
	}
}
