/*
 * Describes one application group: three string values plus two optional registration lists, with
 * a deep copy and a value comparison. Clone shares the strings with the source, which is enough
 * because strings are immutable, and clones each list that is set. Equals walks the five fields in
 * declaration order and returns false at the first mismatch. Null matches only null, and strings
 * are compared with String.Equals, which is ordinal and case-sensitive.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS
{
	/// <summary>
	/// The class of ApplicationGroupingSetting.
	/// </summary>
	public class ApplicationGroupingSetting
	{
		#region member valiable

        /// <summary>
        /// Kept as a string, not a bool, so any text is stored and compared as it is. Equals treats
        /// "true" and "True" as different values.
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// Also a string, so Equals treats "1" and "01" as different group numbers.
        /// </summary>
        private string m_GroupNo;

        private string m_GroupName;

		private ApplicationRegistrationList m_ApplicationRegistrationList;

        private GeneralApplicationRegistrationList m_GeneralApplicationRegistrationList;

		#endregion

		#region constructor
		/// <summary>
		/// Constructor(Empty)
		/// </summary>
		public ApplicationGroupingSetting()
		{
			// Only the list fields are reset here. The string fields already default to null, so
			// every field of a new instance starts unset.
			m_ApplicationRegistrationList=null;

            m_GeneralApplicationRegistrationList = null;
		}

        #endregion
		
		public ApplicationGroupingSetting Clone()
		{
			ApplicationGroupingSetting ret=new ApplicationGroupingSetting();
			// The strings are shared with the source. Because strings are immutable, setting a
			// property on either object later cannot affect the other.
			ret.Enable = m_Enable;
			ret.GroupNo = m_GroupNo;
			ret.GroupName = m_GroupName;
			// Each list is cloned only when it is set. An unset list stays null in the copy, so
			// Equals against the source still returns true.
			if(m_ApplicationRegistrationList!=null)
			{
				ret.ApplicationRegistrationList=m_ApplicationRegistrationList.Clone();
			}
			if(m_GeneralApplicationRegistrationList!=null)
			{
				ret.GeneralApplicationRegistrationList=m_GeneralApplicationRegistrationList.Clone();
			}

			return ret;
		}

		/// <summary>
		/// The method to compare two ApplicationGroupingSetting.
		/// </summary>
		/// <returns>true:same, false:not same.</returns>
		public bool Equals(ApplicationGroupingSetting obj)
		{
			// A null argument makes Equals return false. For a non-null argument, fields that are
			// unset on both sides count as equal, so two freshly constructed instances are Equals.
			if (obj != null)
			{
				//Enable
                if ((this.m_Enable == null && obj.Enable != null)
                    || (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                else if (this.m_Enable != null && obj.Enable != null
                    && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }

				//GroupNo
                if ((this.m_GroupNo == null && obj.GroupNo != null)
                    || (this.m_GroupNo != null && obj.GroupNo == null))
                {
                    return false;
                }
                else if (this.m_GroupNo != null && obj.GroupNo != null
                    && !obj.GroupNo.Equals(this.m_GroupNo))
                {
                    return false;
                }

				//GroupName
                if ((this.m_GroupName == null && obj.GroupName != null)
                    || (this.m_GroupName != null && obj.GroupName == null))
                {
                    return false;
                }
                else if (this.m_GroupName != null && obj.GroupName != null
                    && !obj.GroupName.Equals(this.m_GroupName))
                {
                    return false;
                }

				//ApplicationRegistrationList
				if ((this.m_ApplicationRegistrationList == null && obj.ApplicationRegistrationList != null)
					|| (this.m_ApplicationRegistrationList != null && obj.ApplicationRegistrationList == null))
				{
					return false;
				}
				else if (this.m_ApplicationRegistrationList != null && obj.ApplicationRegistrationList != null
					&& !obj.ApplicationRegistrationList.Equals(this.m_ApplicationRegistrationList))
				{
					return false;
				}

				//GeneralApplicationRegistrationList
				if ((this.m_GeneralApplicationRegistrationList == null && obj.GeneralApplicationRegistrationList != null)
					|| (this.m_GeneralApplicationRegistrationList != null && obj.GeneralApplicationRegistrationList == null))
				{
					return false;
				}
				else if (this.m_GeneralApplicationRegistrationList != null && obj.GeneralApplicationRegistrationList != null
					&& !obj.GeneralApplicationRegistrationList.Equals(this.m_GeneralApplicationRegistrationList))
				{
					return false;
				}
			}
			else
			{
				return false;
			}
			return true;
		}

		#region Public function
			
		
		/// <summary>
		/// Get/set Enable
		/// </summary>
		public string Enable
		{
			set
			{
				m_Enable = value;
			}
			get
			{
				return m_Enable;
			}
		}
		
		/// <summary>
		/// Get/set GroupNo
		/// </summary>
		public string GroupNo
		{
			set
			{
				m_GroupNo = value;
			}
			get
			{
				return m_GroupNo;
			}
		}
		
		/// <summary>
		/// Get/set GroupName
		/// </summary>
		public string GroupName
		{
			set
			{
				m_GroupName = value;
			}
			get
			{
				return m_GroupName;
			}
		}


		/// <summary>
		/// Get/set ApplicationRegistrationList
		/// </summary>
		public ApplicationRegistrationList ApplicationRegistrationList
		{
			set
			{
				m_ApplicationRegistrationList = value;
			}
			get
			{
				return m_ApplicationRegistrationList;
			}
		}
		
		/// <summary>
		/// Get/set GeneralApplicationRegistrationList
		/// </summary>
		public GeneralApplicationRegistrationList GeneralApplicationRegistrationList
		{
			set
			{
				m_GeneralApplicationRegistrationList = value;
			}
			get
			{
				return m_GeneralApplicationRegistrationList;
			}
		}
		
		#endregion
	}
}
