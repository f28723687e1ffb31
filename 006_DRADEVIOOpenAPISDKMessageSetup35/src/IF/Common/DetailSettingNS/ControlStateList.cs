using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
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
		/// The function to make Clone of ControlStateList Class object.
		/// </summary>
		/// <returns>The clone of ControlStateList Class object.</returns>
        public ControlStateList Clone()
        {
            ControlStateList obj = new ControlStateList();
            
            if (this.m_ControlState != null)
            {
                // The array is sized to the source length so that positions, including null slots,
                // are preserved.
                obj.m_ControlState = new ControlState[this.m_ControlState.Length];
                for (int i0 = 0; i0 < this.m_ControlState.Length; i0++)
                {
                    if (this.m_ControlState[i0] != null)
                    {
                        obj.m_ControlState[i0] = this.m_ControlState[i0].Clone();
                    }
                }
            }
            
            return obj;
        }

        /// <summary>
		/// Compares the value of the object passed as a parameter.
		/// </summary>
		/// <param name="obj">ControlStateList class field object.</param>
		/// <returns>true: Equal. false: Not Equal.</returns>
        public bool Equals(ControlStateList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((this.m_ControlState == null && obj.m_ControlState != null) || (this.m_ControlState != null && obj.m_ControlState == null))
                    {
                        return false;
                    }
                    if ((this.m_ControlState != null && obj.m_ControlState != null))
                    {
                        // The length is compared before indexing so that the loop stays within
                        // obj's array.
                        if (this.m_ControlState.Length != obj.m_ControlState.Length)
                        {
                            return false;
                        }
                        for (int i1 = 0; i1 < this.m_ControlState.Length; i1++)
                        {
                            if ((this.m_ControlState[i1] == null && obj.m_ControlState[i1] != null) || (this.m_ControlState[i1] != null && obj.m_ControlState[i1] == null))
                            {
                                return false;
                            }
                            if ((this.m_ControlState[i1] != null && obj.m_ControlState[i1] != null) && !obj.m_ControlState[i1].Equals(this.m_ControlState[i1]))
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
		public int Add(ControlState target)
		{
			if (this.m_ControlState == null)
			{
				this.m_ControlState = new ControlState[0];
			}

			ControlState[] newArray = new ControlState[this.m_ControlState.Length + 1];
			for (int i = 0; i < this.m_ControlState.Length; i++)
			{
				if (this.m_ControlState[i] != null)
				{
					// Existing elements are cloned again into the larger array, so element
					// references held by callers become detached from the list.
					newArray[i] = this.m_ControlState[i].Clone();
				}
			}
			newArray[this.m_ControlState.Length] = target.Clone();
			this.m_ControlState = newArray;
			return (this.m_ControlState.Length - 1);
		}

		/// <summary>
		/// The function to Remove target at the position of index from List.
		/// </summary>
		/// <param name="target">The position to be removed</param>
		public void RemoveAt(int target)
		{
			if (this.m_ControlState == null)
			{
				return;
			}
			if ((target < 0) || (target >= this.m_ControlState.Length))
			{
				return;
			}

			int count = 0;
			ControlState[] newArray = new ControlState[this.m_ControlState.Length - 1];
			for (int i = 0; i < this.m_ControlState.Length; i++)
			{
				if (target != i)
				{
					if (this.m_ControlState[i] != null)
					{
						if (count < newArray.Length)
						{
							newArray[count] = this.m_ControlState[i].Clone();
						}
					}
					// The write position counts null slots as well, so the order is kept.
					count++;
				}
			}
			this.m_ControlState = newArray;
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
