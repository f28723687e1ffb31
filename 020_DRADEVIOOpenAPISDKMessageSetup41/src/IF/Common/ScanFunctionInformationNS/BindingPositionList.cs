using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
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
            // When the source array is null, the clone keeps a null array rather than an empty
            // one, so Equals between the two still holds.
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
		/// Compares the value of the object passed as a parameter.
		/// </summary>
		/// <param name="obj">BindingPositionList class field object.</param>
		/// <returns>true: Equal. false: Not Equal.</returns>
        public bool Equals(BindingPositionList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((this.m_BindingPosition == null && obj.BindingPosition != null) || (this.m_BindingPosition != null && obj.BindingPosition == null))
                    {
                        return false;
                    }
                    if ((this.m_BindingPosition != null && obj.BindingPosition != null))
                    {
                        // Checking the length first keeps the index loop inside both arrays.
                        if (this.m_BindingPosition.Length != obj.BindingPosition.Length)
                        {
                            return false;
                        }
                        for (int i1 = 0; i1 < this.m_BindingPosition.Length; i1++)
                        {
                            if ((this.m_BindingPosition[i1] == null && obj.BindingPosition[i1] != null) || (this.m_BindingPosition[i1] != null && obj.BindingPosition[i1] == null))
                            {
                                return false;
                            }
                            if ((this.m_BindingPosition[i1] != null && obj.BindingPosition[i1] != null) && !obj.BindingPosition[i1].Equals(this.m_BindingPosition[i1]))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

		/// <summary>
		/// The function to Add target to List.
		/// </summary>
		/// <param name="target">Additional target string</param>
		public int Add(string target)
		{
			// A null list is treated as empty, so the first Add gives a one-element array.
			if (this.m_BindingPosition == null)
			{
				this.m_BindingPosition = new string[0];
			}

			string[] newArray = new string[this.m_BindingPosition.Length + 1];
			for (int i = 0; i < this.m_BindingPosition.Length; i++)
			{
				if (this.m_BindingPosition[i] != null)
				{
					newArray[i] = this.m_BindingPosition[i];
				}
			}
			// The target is stored as given, and null is allowed.
			newArray[this.m_BindingPosition.Length] = target;
			this.m_BindingPosition = newArray;
			return (this.m_BindingPosition.Length - 1);
		}

		/// <summary>
		/// The function to Remove target at the position of index from List.
		/// </summary>
		/// <param name="target">The position to be removed</param>
		public void RemoveAt(int target)
		{
			if (this.m_BindingPosition == null)
			{
				return;
			}
			if ((target < 0) || (target >= this.m_BindingPosition.Length))
			{
				return;
			}

			// count is the write position in the shorter array. It advances for every kept slot,
			// null or not, so null entries keep their relative place.
			int count = 0;
			string[] newArray = new string[this.m_BindingPosition.Length - 1];
			for (int i = 0; i < this.m_BindingPosition.Length; i++)
			{
				if (target != i)
				{
					if (this.m_BindingPosition[i] != null)
					{
						if (count < newArray.Length)
						{
							newArray[count] = this.m_BindingPosition[i];
						}
					}
					count++;
				}
			}
			this.m_BindingPosition = newArray;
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
