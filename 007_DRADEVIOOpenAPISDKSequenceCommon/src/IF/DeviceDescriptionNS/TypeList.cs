using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	/// <summary>
	/// Type list class.
	/// </summary>
	public class TypeList
	{
		/// <summary>
		/// Null and an empty array are different states: Equals tells them apart, while ArraySize
		/// returns "0" for both.
		/// </summary>
		private string[] m_Type = null;

		/// <summary>
		/// Constructor.
		/// </summary>
		public TypeList() : base()
		{
		}

		// ------------clone-------------
		/// <summary>
		/// To clone.
		/// </summary>
		/// <returns>The cloned class.</returns>
		public TypeList Clone()
		{
			// The array is copied, so later changes to either list do not affect the other.
			TypeList typeList = new TypeList();
			
			//Type
			if (m_Type != null)
			{
				typeList.Type = new string[this.m_Type.Length];
				for (int l_i = 0;l_i < this.m_Type.Length; l_i++)
				{
					typeList.Type[l_i] = this.m_Type[l_i];
				}
			}

			return typeList;
		}
		
		// ------------equals-------------
		/// <summary>
		/// Determines whether the specified TypeList is same as this instance.
		/// </summary>
		/// <param name="obj">
		/// A TypeList to compare with this instance.
		/// </param>
		/// <returns>
		/// true if obj is same as this instance; otherwise, false.
		/// </returns>
		public bool Equals(TypeList obj)
		{
			if (obj != null)
			{
				//Type
				if ((this.m_Type == null && obj.Type != null) || (this.m_Type != null && obj.Type == null))
				{
					return false;
				}
				if(this.m_Type != null && obj.Type != null)
				{
					// Lists of different length are unequal even when the shared prefix matches.
					if(this.m_Type.Length != obj.Type.Length)
					{
						return false;
					}
					for (int l_i = 0;l_i < this.m_Type.Length; l_i++)
					{
						// A null element matches only a null element at the same index.
						if ((this.m_Type[l_i] == null && obj.Type[l_i] != null) || (this.m_Type[l_i] != null && obj.Type[l_i] == null))
						{
							return false;
						}
						if(this.m_Type[l_i] != null && obj.Type[l_i] != null)
						{
							if(!obj.Type[l_i].Equals(this.m_Type[l_i]))
							{
								return false;
							}
						}
					}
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
		public int Add(string target)
		{
			// Adding to a null list first makes it empty, so the first item goes to index 0.
			if (this.m_Type == null)
			{
				this.m_Type = new string[0];
			}
			// The array grows by exactly one on each call, so adding n items costs O(n²) copying
			// in total.
			String[] buff = new string[m_Type.Length + 1];
			for (int i = 0; i < this.m_Type.Length; i++)
			{
				if (this.m_Type[i] != null)
				{
					buff[i] = this.m_Type[i];
				}
			}
			// The target is stored as given, including null.
			buff[this.m_Type.Length] = (target);
			this.m_Type = buff;
			return this.m_Type.Length -1 ;
		}

		/// <summary>
		/// To remove the data item.
		/// </summary>
		/// <param name="target">The subscript of member which needs to be removed in array.</param>
		public void RemoveAt(int target)
		{
			// A null list or an index out of range is ignored without any error.
			if (this.m_Type == null)
			{
				return;
			}
			if(target < 0 || target >= this.m_Type.Length)
			{
				return;
			}
                
			// len is the write index into the shrunk array; it moves past null entries as well, so
			// later items keep their relative order.
			int len = 0;
			// One slot shorter; removing the only item leaves an empty array, not null.
			String[] buff = new string[this.m_Type.Length - 1];
			for (int i = 0; i < this.m_Type.Length; i++)
			{
				if (target != i)
				{
					if (this.m_Type[i] != null && len < buff.Length)
					{
						buff[len] = this.m_Type[i];
					}
					++len;
				 }
			}
			this.m_Type = buff;
		}

		// ------------Property -------------

		/// <summary>
		/// Array of types.
		/// </summary>
		[XmlElement("Type")]
		public string[] Type {
			set { m_Type = value; }
			get { return m_Type; }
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
				if (this.m_Type == null)
				{
					return "0";
				}
				return this.m_Type.Length.ToString();
			}
		}
	}
}
