/*
 * Wraps one Icon that may be null. Clone gives the copy the Icon's own Clone, and Equals counts
 * two null Icons as equal, a single null as different, and otherwise defers to Icon.Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetIconNS
{
	public class ApplicationLogoIcon
	{
		private Icon m_Icon;
        public ApplicationLogoIcon()
		{
			m_Icon = null;
		}

		public ApplicationLogoIcon Clone()
		{
			ApplicationLogoIcon obj = new ApplicationLogoIcon();

			if( m_Icon != null )
			{
				obj.Icon = m_Icon.Clone();
			}

			return obj;
		}

		/// <summary>
		/// A null argument returns false before the Icon is looked at.
		/// </summary>
		public bool Equals(ApplicationLogoIcon obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (m_Icon == null &&
				obj.Icon != null||
				m_Icon != null &&
				obj.Icon == null)
			{
				return false;
			}

			if (m_Icon != null &&
				obj.Icon != null &&
				obj.Icon.Equals(m_Icon) == false )
			{
				return false;
			}

			return true;
		}
		
		public Icon Icon
		{
			get
			{
				return m_Icon;
			}

			set
			{
				m_Icon = value;
			}	
		}
	}
}
