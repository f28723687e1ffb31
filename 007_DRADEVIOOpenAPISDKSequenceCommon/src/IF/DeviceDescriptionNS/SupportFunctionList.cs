using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	/// <summary>
	/// A list tag to describe functione supported.
	/// </summary>
	public class SupportFunctionList
	{
		/// <summary>
		/// Null and an empty array are different states: Equals tells them apart, while ArraySize
		/// returns "0" for both.
		/// </summary>
		private SupportFunction[] m_SupportFunction = null;

		/// <summary>
		/// A list tag to describe functione supported.
		/// </summary>
		public SupportFunctionList() : base()
		{
			this.m_SupportFunction = null;
		}

		// ------------clone-------------
		/// <summary>
		/// To clone.
		/// </summary>
		/// <returns>The cloned class.</returns>
		public SupportFunctionList Clone()
		{
			SupportFunctionList supportFunction = new SupportFunctionList();
			
			//supportFunction array
			if (this.m_SupportFunction != null)
			{
				// The items are deep-cloned, and null items stay null at the same index.
				supportFunction.SupportFunction = new SupportFunction[this.m_SupportFunction.Length];
				for (int l_i = 0; l_i < this.m_SupportFunction.Length; l_i++)
				{
					if(this.m_SupportFunction[l_i] != null)
					{
						supportFunction.SupportFunction[l_i] = this.m_SupportFunction[l_i].Clone();
					}
					else
					{
						supportFunction.SupportFunction[l_i] = null;
					}
				}
			}

			return supportFunction;
		}
		
		// ------------equals-------------
		/// <summary>
		/// Determines whether the specified SupportFunctionList is same as this instance.
		/// </summary>
		/// <param name="obj">
		/// A SupportFunctionList to compare with this instance.
		/// </param>
		/// <returns>
		/// true if obj is same as this instance; otherwise, false.
		/// </returns>
		public bool Equals(SupportFunctionList obj)
		{
			if (obj != null)
			{
				// Always true here because the outer check already passed, so the else branch
				// never runs.
				if (obj != null)
				{
					//supportFunction
					if ((this.m_SupportFunction == null && obj.SupportFunction != null) || (this.m_SupportFunction != null && obj.SupportFunction == null))
					{
						return false;
					}
					if(this.m_SupportFunction != null && obj.SupportFunction != null)
					{
						// Lists of different length are unequal.
						if(this.m_SupportFunction.Length != obj.SupportFunction.Length)
						{
							return false;
						}
						for (int l_i = 0; l_i < this.m_SupportFunction.Length; l_i++)
						{
							if ((this.m_SupportFunction[l_i] == null && obj.SupportFunction[l_i] != null) || (this.m_SupportFunction[l_i] != null && obj.SupportFunction[l_i] == null))
							{
								return false;
							}
							if(this.m_SupportFunction[l_i] != null && obj.SupportFunction[l_i] != null)
							{
								// Items are compared position by position, so the same functions
								// in a different order are unequal.
								if(!obj.SupportFunction[l_i].Equals(this.m_SupportFunction[l_i]))
								{
									return false;
								}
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
			return false;
		}
		
		/// <summary>
		/// To add a item to array
		/// </summary>
		/// <param name="target">The data need to add in array.</param>
		/// <returns>The subscript of member which has been added.</returns>
		public int Add(SupportFunction target)
		{
			// A null list becomes empty first, so the first item goes to index 0.
			if (this.m_SupportFunction == null)
			{
				this.m_SupportFunction = new SupportFunction[0];
			}
			SupportFunction[] buff = new SupportFunction[this.m_SupportFunction.Length + 1];
			for (int i = 0; i < this.m_SupportFunction.Length; i++)
			{
				if (this.m_SupportFunction[i] != null)
				{
					// Existing items are cloned again on every Add, so references taken earlier no
					// longer point into the list.
					buff[i] = this.m_SupportFunction[i].Clone();
				}
			}
			// The list stores a clone of the target; a null target throws NullReferenceException.
			buff[this.m_SupportFunction.Length] = target.Clone();
			this.m_SupportFunction = buff;
			return this.m_SupportFunction.Length -1 ;
		}

		/// <summary>
		/// To remove the data item.
		/// </summary>
		/// <param name="target">The subscript of member which needs to be removed in array.</param>
		public void RemoveAt(int target)
		{
			// A null list or an index out of range is ignored without any error.
			if (this.m_SupportFunction == null)
			{
				return;
			}
			if(target < 0 || target >= this.m_SupportFunction.Length)
			{
				return;
			}
                
			// len is the write position in the shorter array; null items keep their slot, and the
			// rest are cloned.
			int len = 0;
			// Removing the only item leaves an empty array, not null.
			SupportFunction[] buff = new SupportFunction[this.m_SupportFunction.Length - 1];
			for (int i = 0; i < this.m_SupportFunction.Length; i++)
			{
				if (target != i)
				{
					if (this.m_SupportFunction[i] != null && len < buff.Length)
					{
						buff[len] = this.m_SupportFunction[i].Clone();
					}
					++len;
				 }
			}
			this.m_SupportFunction = buff;
		}

		// ------------Property -------------
		
		/// <summary>
		/// supportFunction container
		/// </summary>
		[XmlElement("SupportFunction")]
		public SupportFunction[] SupportFunction {
			set { m_SupportFunction = value; }
			get { return m_SupportFunction; }
		}
		
		/// <summary>
		/// Array length for members.
		/// </summary>
		public string ArraySize
		{
			// The setter ignores its value so that XML deserialisation can assign it without
			// affecting the count.
			set {}
			get
			{
				if (this.m_SupportFunction == null)
				{
					return "0";
				}
				return this.m_SupportFunction.Length.ToString();
			}
		}
	}
}
