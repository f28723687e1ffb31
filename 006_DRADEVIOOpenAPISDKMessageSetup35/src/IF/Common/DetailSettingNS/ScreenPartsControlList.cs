using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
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
		/// The function to make Clone of ScreenPartsControlList Class object.
		/// </summary>
		/// <returns>The clone of ScreenPartsControlList Class object.</returns>
        public ScreenPartsControlList Clone()
        {
            ScreenPartsControlList obj = new ScreenPartsControlList();
            
            if (this.m_ScreenPartsControl != null)
            {
                // The array keeps the source length, including null slots, so indexes returned by
                // Add stay valid in the clone.
                obj.m_ScreenPartsControl = new ScreenPartsControl[this.m_ScreenPartsControl.Length];
                for (int i0 = 0; i0 < this.m_ScreenPartsControl.Length; i0++)
                {
                    if (this.m_ScreenPartsControl[i0] != null)
                    {
                        obj.m_ScreenPartsControl[i0] = this.m_ScreenPartsControl[i0].Clone();
                    }
                }
            }
            
            return obj;
        }

        /// <summary>
		/// Compares the value of the object passed as a parameter.
		/// </summary>
		/// <param name="obj">ScreenPartsControlList class field object.</param>
		/// <returns>true: Equal. false: Not Equal.</returns>
        public bool Equals(ScreenPartsControlList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((this.m_ScreenPartsControl == null && obj.m_ScreenPartsControl != null) || (this.m_ScreenPartsControl != null && obj.m_ScreenPartsControl == null))
                    {
                        return false;
                    }
                    if ((this.m_ScreenPartsControl != null && obj.m_ScreenPartsControl != null))
                    {
                        // Lists of different lengths differ, and checking this first keeps the
                        // loop inside both arrays.
                        if (this.m_ScreenPartsControl.Length != obj.m_ScreenPartsControl.Length)
                        {
                            return false;
                        }
                        for (int i1 = 0; i1 < this.m_ScreenPartsControl.Length; i1++)
                        {
                            if ((this.m_ScreenPartsControl[i1] == null && obj.m_ScreenPartsControl[i1] != null) || (this.m_ScreenPartsControl[i1] != null && obj.m_ScreenPartsControl[i1] == null))
                            {
                                return false;
                            }
                            if ((this.m_ScreenPartsControl[i1] != null && obj.m_ScreenPartsControl[i1] != null) && !obj.m_ScreenPartsControl[i1].Equals(this.m_ScreenPartsControl[i1]))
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
		/// <param name="target">Additional target</param>
		public int Add(ScreenPartsControl target)
		{
			if (this.m_ScreenPartsControl == null)
			{
				this.m_ScreenPartsControl = new ScreenPartsControl[0];
			}

			ScreenPartsControl[] newArray = new ScreenPartsControl[this.m_ScreenPartsControl.Length + 1];
			for (int i = 0; i < this.m_ScreenPartsControl.Length; i++)
			{
				if (this.m_ScreenPartsControl[i] != null)
				{
					// Existing elements are also cloned again on every Add, so references taken
					// earlier from ScreenPartsControl no longer point into the list.
					newArray[i] = this.m_ScreenPartsControl[i].Clone();
				}
			}
			newArray[this.m_ScreenPartsControl.Length] = target.Clone();
			this.m_ScreenPartsControl = newArray;
			return (this.m_ScreenPartsControl.Length - 1);
		}

		/// <summary>
		/// The function to Remove target at the position of index from List.
		/// </summary>
		/// <param name="target">The position to be removed</param>
		public void RemoveAt(int target)
		{
			if (this.m_ScreenPartsControl == null)
			{
				return;
			}
			if ((target < 0) || (target >= this.m_ScreenPartsControl.Length))
			{
				return;
			}

			int count = 0;
			ScreenPartsControl[] newArray = new ScreenPartsControl[this.m_ScreenPartsControl.Length - 1];
			for (int i = 0; i < this.m_ScreenPartsControl.Length; i++)
			{
				if (target != i)
				{
					if (this.m_ScreenPartsControl[i] != null)
					{
						if (count < newArray.Length)
						{
							newArray[count] = this.m_ScreenPartsControl[i].Clone();
						}
					}
					// count advances for null slots too, so each kept item moves down by at most one
					// position.
					count++;
				}
			}
			this.m_ScreenPartsControl = newArray;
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
