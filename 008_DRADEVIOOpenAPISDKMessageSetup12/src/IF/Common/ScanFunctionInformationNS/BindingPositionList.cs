using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// Class for BindingPositionList.
	/// </summary>
    public class BindingPositionList
    {
		private string[] m_BindingPosition;

		/// <summary>
		/// Constructor of BindingPositionList
		/// </summary>
		public BindingPositionList()
        {
        }

		/// <summary>
		///  The size of the list defined by the parameter.
		/// </summary>
		public string ArraySize
		{
            get
            {
				if (this.m_BindingPosition == null)
				{
					return "0";
				}
				return this.m_BindingPosition.Length.ToString();
			}

			set
			{
				//Not Use
			}
		}

  		/// <summary>
		/// Member of m_BindingPosition.
		/// </summary>
		[XmlElement("BindingPosition")]
        public string[] BindingPosition
        {
            get
            {
                return this.m_BindingPosition;
            }
            set
            {
                this.m_BindingPosition = value;
            }
        }

    }
}
