/*
 * Describes default panel settings: a status string, an optional shortcut list and an initial
 * panel string, with a deep copy and a value comparison. Clone shares the two strings and clones
 * the shortcut list when it is set. Equals compares status, shortcut list and initial panel in
 * that order. Null matches only null, and the first difference returns false.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DefaultPanelSettingNS
{
	/// <summary>
	/// The class of DefaultPanelSetting.
	/// </summary>
	public class DefaultPanelSetting
	{
		#region member valiable

        /// <summary>
        /// The status is free text, and Equals compares it ordinally and case-sensitively.
        /// </summary>
        private string m_DefaultPanelStatus;

        private ShortCutList m_ShortCutList;

        private string m_InitialDefaultPanel;

		#endregion

		#region constructor
		/// <summary>
		/// Constructor(Empty)
		/// </summary>
		public DefaultPanelSetting()
		{
			// Only the list is reset here. Both strings already default to null.
			m_ShortCutList=null;
		}
		/// <summary>
		///  Constructor
		/// </summary>
        public DefaultPanelSetting(string defaultPanelStatus, ShortCutList shortCutList, string initialDefaultPanel)
		{
            m_DefaultPanelStatus = defaultPanelStatus;
			// The list passed in is stored by reference, so changes the caller makes to it
			// afterwards show through this object unless Clone is used.
			m_ShortCutList=shortCutList;
            m_InitialDefaultPanel = initialDefaultPanel;
		}

		#endregion
		
		public DefaultPanelSetting Clone()
		{
			DefaultPanelSetting ret=new DefaultPanelSetting();
            ret.DefaultPanelStatus = m_DefaultPanelStatus;
			// The shortcut list is cloned only when it is set. Null stays null in the copy, so
			// Equals against the source still holds.
			if(m_ShortCutList!=null)
			{
				ret.ShortCutList=m_ShortCutList.Clone();
			}
            ret.InitialDefaultPanel = m_InitialDefaultPanel;

            return ret;
        }

		/// <summary>
		/// The method to compare two DefaultPanelSetting.
		/// </summary>
		/// <returns>true:same, false:not same.</returns>
		public bool Equals(DefaultPanelSetting obj)
		{
			// A null argument gives false, and two instances with all three fields unset are
			// equal. ShortCutList equality is left to the list's own Equals, called on the
			// argument's list.
			if (obj != null)
			{
				//DefaultPanelStatus
                if ((this.m_DefaultPanelStatus == null && obj.DefaultPanelStatus != null)
                    || (this.m_DefaultPanelStatus != null && obj.DefaultPanelStatus == null))
                {
                    return false;
                }
                else if (this.m_DefaultPanelStatus != null && obj.DefaultPanelStatus != null
                    && !obj.DefaultPanelStatus.Equals(this.m_DefaultPanelStatus))
                {
                    return false;
                }

				//ShortCutList
				if ((this.m_ShortCutList == null && obj.ShortCutList != null)
					|| (this.m_ShortCutList != null && obj.ShortCutList == null))
				{
					return false;
				}
				else if (this.m_ShortCutList != null && obj.ShortCutList != null
					&& !obj.ShortCutList.Equals(this.m_ShortCutList))
				{
					return false;
				}

                //InitialDefaultPanel
                if ((this.m_InitialDefaultPanel == null && obj.InitialDefaultPanel != null)
                    || (this.m_InitialDefaultPanel != null && obj.InitialDefaultPanel == null))
                {
                    return false;
                }
                else if (this.m_InitialDefaultPanel != null && obj.InitialDefaultPanel != null
                    && !obj.InitialDefaultPanel.Equals(this.m_InitialDefaultPanel))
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
        /// Get/set DefaultPanelStatus
        /// </summary>
        public string DefaultPanelStatus
        {
            set
            {
                m_DefaultPanelStatus = value;
            }
            get
            {
                return m_DefaultPanelStatus;
            }
        }
		
		/// <summary>
		/// Get/set ShortCutList
		/// </summary>
		public ShortCutList ShortCutList
		{
			set
			{
				m_ShortCutList = value;
			}
			get
			{
				return m_ShortCutList;
			}
		}

        /// <summary>
        /// Get/set InitialDefaultPanel
        /// </summary>
        public string InitialDefaultPanel
        {
            set
            {
                m_InitialDefaultPanel = value;
            }
            get
            {
                return m_InitialDefaultPanel;
            }
        }
		#endregion
	}
}
