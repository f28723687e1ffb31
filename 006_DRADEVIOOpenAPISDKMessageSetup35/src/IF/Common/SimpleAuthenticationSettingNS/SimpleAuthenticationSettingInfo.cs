/*
 * Holds two optional strings, Enable and EnhancedServerMode. Clone copies both fields directly,
 * and Equals compares them in that order, returning false at the first mismatch.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SimpleAuthenticationSettingNS
{
	public class SimpleAuthenticationSettingInfo
	{
		private string m_Enable;
		private string m_EnhancedServerMode;

		public SimpleAuthenticationSettingInfo()
		{
		}

		public SimpleAuthenticationSettingInfo Clone()
		{
			var c = new SimpleAuthenticationSettingInfo();
			// The fields are set directly rather than through the properties, which read and write
			// these same fields, so the result is the same.
			c.m_Enable = this.m_Enable;
			c.m_EnhancedServerMode = this.m_EnhancedServerMode;
			return c;
		}

        public bool Equals(SimpleAuthenticationSettingInfo obj)
        {
            if (obj != null)
            {
                // Each field gets two checks: a null on only one side fails, then two non-null
                // values must be equal strings, so a pair of nulls counts as a match.
                if ((this.m_Enable == null && obj.Enable != null) || (this.m_Enable != null && obj.Enable == null)) return false;
				if ((this.m_Enable != null && obj.Enable != null) && (!(obj.Enable.Equals(this.m_Enable)))) return false;
				if ((this.m_EnhancedServerMode == null && obj.EnhancedServerMode != null) || (this.m_EnhancedServerMode != null && obj.EnhancedServerMode == null)) return false;
				if ((this.m_EnhancedServerMode != null && obj.EnhancedServerMode != null) && (!(obj.EnhancedServerMode.Equals(this.m_EnhancedServerMode)))) return false;
				return true;
			}
			else
			{
				return false;
			}
		}

		public string Enable {
			get { return this.m_Enable; }
			set { this.m_Enable = value; }
		}


		public string EnhancedServerMode {
			get { return this.m_EnhancedServerMode; }
			set { this.m_EnhancedServerMode = value; }
		}
	}
}
