using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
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
		/// The function to make Clone of BindingPositionList Class object.
		/// </summary>
		/// <returns>The clone of BindingPositionList Class object.</returns>
        public BindingPositionList Clone()
        {
            BindingPositionList obj = new BindingPositionList();
            
            if (this.m_BindingPosition != null)
            {
                // A new array is allocated so that adding to or removing from the clone leaves
                // this list unchanged. The strings themselves are immutable and shared.
                obj.BindingPosition = new string[m_BindingPosition.Length];
                for (int i0 = 0; i0 < m_BindingPosition.Length; i0++)
                {
                    obj.BindingPosition[i0] = m_BindingPosition[i0];
                }
            }
            
            return obj;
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
