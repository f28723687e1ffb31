using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	/// <summary>
	/// Container tags of function list.
	/// </summary>
	public class serviceList 
	{
		/// <summary>
		/// Null and an empty array are different states to Equals.
		/// </summary>
		private service[] m_service = null;
		
		/// <summary>
		/// Container tags of function list.
		/// </summary>
		public serviceList() : base()
		{
			m_service = null;
		}

		// ------------clone-------------
		/// <summary>
		/// To clone.
		/// </summary>
		/// <returns>The cloned class.</returns>
		public serviceList Clone()
		{
			serviceList newPaper = new serviceList();
			
			//Container tags of function list.
			if (this.m_service != null)
			{
				// The items are deep-cloned, and null items stay null at the same index.
				newPaper.service = new service[this.m_service.Length];
				for (int l_i = 0; l_i < this.m_service.Length; l_i++)
				{
					if(this.m_service[l_i] != null)
					{
						newPaper.service[l_i] = this.m_service[l_i].Clone();
					}
					else
					{
						newPaper.service[l_i] = null;
					}
				}
			}

			return newPaper;
		}
		
		// ------------equals-------------
		/// <summary>
		/// Determines whether the specified serviceList is same as this instance.
		/// </summary>
		/// <param name="obj">
		/// A serviceList to compare with this instance.
		/// </param>
		/// <returns>
		/// true if obj is same as this instance; otherwise, false.
		/// </returns>
		public bool Equals(serviceList obj)
		{
			if (obj != null)
			{
				// Always true here because the outer check already passed, so the else branch
				// never runs.
				if (obj != null)
				{
					//function List
					if ((this.m_service == null && obj.service != null) || (this.m_service != null && obj.service == null))
					{
						return false;
					}
					if(this.m_service != null && obj.service != null)
					{
						// Lists of different length are unequal.
						if(this.m_service.Length != obj.service.Length)
						{
							return false;
						}
						for (int l_i = 0; l_i < this.m_service.Length; l_i++)
						{
							if ((this.m_service[l_i] == null && obj.service[l_i] != null) || (this.m_service[l_i] != null && obj.service[l_i] == null))
							{
								return false;
							}
							if(this.m_service[l_i] != null && obj.service[l_i] != null)
							{
								// Items are compared with service.Equals, position by position, so
								// order matters.
								if(!obj.service[l_i].Equals(this.m_service[l_i]))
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
		public int Add(service target)
		{
			// A null list becomes empty first, so the first item goes to index 0.
			if (this.m_service == null)
			{
				this.m_service = new service[0];
			}
			service[] buff = new service[this.m_service.Length + 1];
			// Existing items are cloned again on every Add, so references taken earlier no longer
			// point into the list.
			for (int i = 0; i < this.m_service.Length; i++)
			{
				if (this.m_service[i] != null)
				{
					buff[i] = this.m_service[i].Clone();
				}
			}
			// The list stores a clone of the target, so later changes to the target are not seen;
			// a null target throws NullReferenceException.
			buff[this.m_service.Length] = target.Clone();
			this.m_service = buff;
			return this.m_service.Length -1 ;
		}

		/// <summary>
		/// To remove the data item.
		/// </summary>
		/// <param name="target">The subscript of member which needs to be removed in array.</param>
		public void RemoveAt(int target)
		{
			// A null list or an index out of range is ignored without any error.
			if (this.m_service == null)
			{
				return;
			}
			if(target < 0 || target >= this.m_service.Length)
			{
				return;
			}
                
			// len is the write position in the shorter array; the items that remain are cloned as
			// they are copied.
			int len = 0;
			service[] buff = new service[this.m_service.Length - 1];
			for (int i = 0; i < this.m_service.Length; i++)
			{
				if (target != i)
				{
					if (this.m_service[i] != null && len < buff.Length)
					{
						buff[len] = this.m_service[i].Clone();
					}
					++len;
				 }
			}
			this.m_service = buff;
		}

		// ------------Property -------------
		
		/// <summary>
		/// Container tags of function list.
		/// </summary>
		[XmlElement("service")]
		public service[] service {
			set { m_service = value; }
			get { return m_service; }
		}
	}
}
