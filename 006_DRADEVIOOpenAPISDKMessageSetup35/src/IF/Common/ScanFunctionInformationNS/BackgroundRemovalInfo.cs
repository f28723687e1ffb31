/*
 * Pairs a BackgroundRemovalList object with a BackgroundRemovalLevel string. Clone gives the copy
 * the list's own Clone when one is present and shares the string. Equals compares the list first,
 * then the level, and returns false at the first difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanFunctionInformationNS
{
	public class BackgroundRemovalInfo
	{
		private BackgroundRemovalList m_BackgroundRemovalList;
		private string m_BackgroundRemovalLevel;
        /// <summary>
        /// Only the list is set here; the level string is null by default.
        /// </summary>
        public BackgroundRemovalInfo()
		{
			m_BackgroundRemovalList = null;
		}

		public BackgroundRemovalInfo Clone()
		{
			BackgroundRemovalInfo obj = new BackgroundRemovalInfo();

			if( m_BackgroundRemovalList != null )
			{
				obj.BackgroundRemovalList = m_BackgroundRemovalList.Clone();
			}

			obj.BackgroundRemovalLevel = m_BackgroundRemovalLevel;

			return obj;
		}

		/// <summary>
		/// Two nulls count as equal and a single null as different. The list comparison is left to
		/// BackgroundRemovalList.Equals, and the level uses ordinal string comparison. A null
		/// argument gives false.
		/// </summary>
		public bool Equals(BackgroundRemovalInfo obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (m_BackgroundRemovalList == null &&
				obj.BackgroundRemovalList != null||
				m_BackgroundRemovalList != null &&
				obj.BackgroundRemovalList == null)
			{
				return false;
			}

			if (m_BackgroundRemovalList != null &&
				obj.BackgroundRemovalList != null &&
				obj.BackgroundRemovalList.Equals(m_BackgroundRemovalList) == false )
			{
				return false;
			}

			if (m_BackgroundRemovalLevel == null &&
				obj.BackgroundRemovalLevel != null||
				m_BackgroundRemovalLevel != null &&
				obj.BackgroundRemovalLevel == null)
			{
				return false;
			}

			if (m_BackgroundRemovalLevel != null &&
				obj.BackgroundRemovalLevel != null &&
				obj.BackgroundRemovalLevel.Equals(m_BackgroundRemovalLevel) == false )
			{
				return false;
			}

			return true;
		}
		
		public BackgroundRemovalList BackgroundRemovalList
		{
			get
			{
				return m_BackgroundRemovalList;
			}

			set
			{
				m_BackgroundRemovalList = value;
			}	
		}

		public string BackgroundRemovalLevel
		{
			get
			{
				return m_BackgroundRemovalLevel;
			}

			set
			{
				m_BackgroundRemovalLevel = value;
			}	
		}
	}
}
