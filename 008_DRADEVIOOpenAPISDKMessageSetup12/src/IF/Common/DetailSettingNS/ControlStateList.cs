using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// Class for ControlStateList.
	/// </summary>
    public class ControlStateList
    {
		private ControlState[] m_ControlState;

		/// <summary>
		/// Constructor of ControlStateList
		/// </summary>
		public ControlStateList()
        {
            this.m_ControlState = null;
        }

		/// <summary>
		///  The size of the list defined by the parameter.
		/// </summary>
		public string ArraySize
		{
            get
            {
				if (this.m_ControlState == null)
				{
					return "0";
				}
				return this.m_ControlState.Length.ToString();
			}

			set
			{
				//Not Use
			}
		}

  		/// <summary>
		/// Member of m_ControlState.
		/// </summary>
		[XmlElement("ControlState")]
        public ControlState[] ControlState
        {
            get
            {
                return this.m_ControlState;
            }
            set
            {
                this.m_ControlState = value;
            }
        }

    }
}
