using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// Class for ScreenPartsControlList.
	/// </summary>
    public class ScreenPartsControlList
    {
		private ScreenPartsControl[] m_ScreenPartsControl;

		/// <summary>
		/// Constructor of ScreenPartsControlList
		/// </summary>
		public ScreenPartsControlList()
        {
            this.m_ScreenPartsControl = null;
        }

		/// <summary>
		///  The size of the list defined by the parameter.
		/// </summary>
		public string ArraySize
		{
            get
            {
				if (this.m_ScreenPartsControl == null)
				{
					return "0";
				}
				return this.m_ScreenPartsControl.Length.ToString();
			}

			set
			{
				//Not Use
			}
		}

  		/// <summary>
		/// Member of m_ScreenPartsControl.
		/// </summary>
		[XmlElement("ScreenPartsControl")]
        public ScreenPartsControl[] ScreenPartsControl
        {
            get
            {
                return this.m_ScreenPartsControl;
            }
            set
            {
                this.m_ScreenPartsControl = value;
            }
        }

    }
}
