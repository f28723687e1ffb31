/*
 * Wraps one ListButton that may be null. Clone gives the copy the ListButton's own Clone, and
 * Equals counts two nulls as equal, a single null as different, and otherwise defers to
 * ListButton.Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS
{
	public class StringSelectionControl
	{
		private ListButton m_ListButton;
        public StringSelectionControl()
		{
			m_ListButton = null;
		}

		public StringSelectionControl Clone()
		{
			StringSelectionControl obj = new StringSelectionControl();

			if( m_ListButton != null )
			{
				obj.ListButton = m_ListButton.Clone();
			}

			return obj;
		}

		/// <summary>
		/// A null argument returns false before the member is examined, so calling Equals with null
		/// is allowed.
		/// </summary>
		public bool Equals(StringSelectionControl obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (m_ListButton == null &&
				obj.ListButton != null||
				m_ListButton != null &&
				obj.ListButton == null)
			{
				return false;
			}

			if (m_ListButton != null &&
				obj.ListButton != null &&
				obj.ListButton.Equals(m_ListButton) == false )
			{
				return false;
			}

			return true;
		}
		
		public ListButton ListButton
		{
			get
			{
				return m_ListButton;
			}

			set
			{
				m_ListButton = value;
			}	
		}
	}
}
