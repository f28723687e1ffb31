using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.MFPConfigurationInformationNS
{
	/// <summary>
	/// Class for EnhancedFontInformation.
	/// </summary>
    public class EnhancedFontInformation
    {
		private string[] m_FontType;

		/// <summary>
		/// Constructor of EnhancedFontInformation
		/// </summary>
		public EnhancedFontInformation()
        {
        }

		/// <summary>
		/// The function to make Clone of EnhancedFontInformation Class object.
		/// </summary>
		/// <returns>The clone of EnhancedFontInformation Class object.</returns>
        public EnhancedFontInformation Clone()
        {
            // A null FontType array stays null in the clone; it is not replaced by an empty array.
            EnhancedFontInformation obj = new EnhancedFontInformation();
            
            if (this.m_FontType != null)
            {
                // The array is copied so that changes to either list's length do not affect the
                // other.
                obj.FontType = new string[m_FontType.Length];
                for (int i0 = 0; i0 < m_FontType.Length; i0++)
                {
                    obj.FontType[i0] = m_FontType[i0];
                }
            }
            
            return obj;
        }

        /// <summary>
		/// Compares the value of the object passed as a parameter.
		/// </summary>
		/// <param name="obj">EnhancedFontInformation class field object.</param>
		/// <returns>true: Equal. false: Not Equal.</returns>
        public bool Equals(EnhancedFontInformation obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((this.m_FontType == null && obj.FontType != null) || (this.m_FontType != null && obj.FontType == null))
                    {
                        return false;
                    }
                    if ((this.m_FontType != null && obj.FontType != null))
                    {
                        // The length test protects the loop below from reading past the end of
                        // obj.FontType.
                        if (this.m_FontType.Length != obj.FontType.Length)
                        {
                            return false;
                        }
                        for (int i1 = 0; i1 < this.m_FontType.Length; i1++)
                        {
                            if ((this.m_FontType[i1] == null && obj.FontType[i1] != null) || (this.m_FontType[i1] != null && obj.FontType[i1] == null))
                            {
                                return false;
                            }
                            if ((this.m_FontType[i1] != null && obj.FontType[i1] != null) && !obj.FontType[i1].Equals(this.m_FontType[i1]))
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
			// A null list starts as an empty array, so Add works on a new instance.
			if (this.m_FontType == null)
			{
				this.m_FontType = new string[0];
			}

			string[] newArray = new string[this.m_FontType.Length + 1];
			for (int i = 0; i < this.m_FontType.Length; i++)
			{
				if (this.m_FontType[i] != null)
				{
					newArray[i] = this.m_FontType[i];
				}
			}
			newArray[this.m_FontType.Length] = target;
			this.m_FontType = newArray;
			return (this.m_FontType.Length - 1);
		}

		/// <summary>
		/// The function to Remove target at the position of index from List.
		/// </summary>
		/// <param name="target">The position to be removed</param>
		public void RemoveAt(int target)
		{
			if (this.m_FontType == null)
			{
				return;
			}
			if ((target < 0) || (target >= this.m_FontType.Length))
			{
				return;
			}

			int count = 0;
			string[] newArray = new string[this.m_FontType.Length - 1];
			for (int i = 0; i < this.m_FontType.Length; i++)
			{
				if (target != i)
				{
					if (this.m_FontType[i] != null)
					{
						if (count < newArray.Length)
						{
							newArray[count] = this.m_FontType[i];
						}
					}
					// The write index advances even for null entries, so the remaining items keep
					// their order and their null gaps.
					count++;
				}
			}
			this.m_FontType = newArray;
		}

		/// <summary>
		///  The size of the list defined by the parameter.
		/// </summary>
		public string ArraySize
		{
            get
            {
				if (this.m_FontType == null)
				{
					return "0";
				}
				return this.m_FontType.Length.ToString();
			}

			set
			{
				//Not Use
			}
		}

  		/// <summary>
		/// Member of m_FontType.
		/// </summary>
		[XmlElement("FontType")]
        public string[] FontType
        {
            get
            {
                return this.m_FontType;
            }
            set
            {
                this.m_FontType = value;
            }
        }

    }
}
