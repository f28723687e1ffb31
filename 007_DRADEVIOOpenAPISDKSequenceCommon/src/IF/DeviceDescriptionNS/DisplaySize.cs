using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	/// <summary>
	/// 液晶画面のピクセル数
	/// </summary>
	public class DisplaySize
	{
		/// <summary>
		/// Pixel counts are kept as strings, so Equals compares the text: "0800" and "800" differ.
		/// </summary>
		private string m_HorizontalPixel = null;
		private string m_VerticalPixel = null;
		
		/// <summary>
		/// Constructor of DisplaySize class. To initial.
		/// </summary>
		public DisplaySize() : base()
		{
		}
		
		// ------------clone-------------
		/// <summary>
		/// To clone.
		/// </summary>
		/// <returns>The cloned class.</returns>
		public DisplaySize Clone()
		{
			// Copying the string references gives an independent copy because strings are
			// immutable.
			DisplaySize displaySize = new DisplaySize();

			//Horizontal Pixel
			displaySize.HorizontalPixel = m_HorizontalPixel;

			//Vertical Pixel
			displaySize.VerticalPixel = m_VerticalPixel;
			
			return displaySize;
		}
		
		// ------------equals-------------
		/// <summary>
		/// Determines whether the specified DisplaySize is same as this instance.
		/// </summary>
		/// <param name="obj">
		/// A DisplaySize to compare with this instance.
		/// </param>
		/// <returns>
		/// true if obj is same as this instance; otherwise, false.
		/// </returns>
		public bool Equals(DisplaySize obj)
		{
			// A null argument gives false.
			if (obj != null)
			{
				//Horizontal Pixel
				if ((this.m_HorizontalPixel == null && obj.HorizontalPixel != null) || (this.m_HorizontalPixel != null && obj.HorizontalPixel == null))
				{
					return false;
				}
				if(this.m_HorizontalPixel != null && obj.HorizontalPixel != null)
				{
					if(!obj.HorizontalPixel.Equals(this.m_HorizontalPixel))
					{
						return false;
					}
				}

				//Vertical Pixel
				if ((this.m_VerticalPixel == null && obj.VerticalPixel != null) || (this.m_VerticalPixel != null && obj.VerticalPixel == null))
				{
					return false;
				}
				if(this.m_VerticalPixel != null && obj.VerticalPixel != null)
				{
					if(!obj.VerticalPixel.Equals(this.m_VerticalPixel))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

		// ------------Property -------------
		
		/// <summary>
		/// Horizontal Pixel
		/// </summary>
		public string HorizontalPixel {
			set { m_HorizontalPixel = value; }
			get { return m_HorizontalPixel; }
		}
		
		/// <summary>
		/// Vertical Pixel
		/// </summary>
		public string VerticalPixel {
			set { m_VerticalPixel = value; }
			get { return m_VerticalPixel; }
		}
	}
}
