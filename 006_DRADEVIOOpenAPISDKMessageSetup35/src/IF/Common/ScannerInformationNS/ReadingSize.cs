using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScannerInformationNS
{
	/// <summary>
	/// reading size information.
	/// </summary>
	public class ReadingSize
	{
		private Max m_Max;
		private Min m_Min;

		/// <summary>
		/// Initialize a new instance of the class.
		/// </summary>
		public ReadingSize()
		{
			this.m_Max = null;
			this.m_Min = null;
		}

		/// <summary>
		/// Create a copy of this instance of ReadingSize.
		/// </summary>
		/// <returns>instance of ReadingSize class</returns>
		public ReadingSize Clone()
		{
			// Max and Min are cloned independently. Either one can be null in the source, and it
			// then stays null in the copy.
			ReadingSize target = new ReadingSize();
			if(this.m_Max != null)
			{
				target.Max = this.m_Max.Clone();
			}
			if(this.m_Min != null)
			{
				target.Min = this.m_Min.Clone();
			}
			return target;
		}

		/// <summary>
		/// Compares 2 instances to determine whether values are the same.
		/// </summary>
		/// <param name="obj">an instance of ReadingSize to be compared </param>
		/// <returns>
		///	true : values are the same 
		///	false: values are not the same 
		/// </returns>
		public bool Equals(ReadingSize obj)
		{
			if (obj != null)
			{
				// Max is checked first for a null mismatch and then by value. Min follows the same
				// two steps. The first difference returns false.
				if(this.m_Max == null && obj.Max != null || this.m_Max != null && obj.Max == null) 
				{
					return false;
				}
				if(this.m_Max != null && obj.Max != null && !obj.Max.Equals(this.m_Max)) 
				{
					return false;
				}
				if(this.m_Min == null && obj.Min != null || this.m_Min != null && obj.Min == null) 
				{
					return false;
				}
				if(this.m_Min != null && obj.Min != null && !obj.Min.Equals(this.m_Min)) 
				{
					return false;
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Max
		/// </summary>
		public Max Max
		{
			set
			{
				this.m_Max = value;
			}
			get
			{
				return this.m_Max;
			}
		}

		/// <summary>
		/// Min
		/// </summary>
		public Min Min
		{
			set
			{
				this.m_Min = value;
			}
			get
			{
				return this.m_Min;
			}
		}
	}
}
