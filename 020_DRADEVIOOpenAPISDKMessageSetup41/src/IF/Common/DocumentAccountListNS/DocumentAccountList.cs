using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DocumentAccountListNS
{
	/// <summary>
	/// document account class
	/// </summary>
	public class DocumentAccountList
	{
		private DocumentAccount[] m_DocumentAccount;

		/// <summary>
		/// Initialize a new instance of the class.
		/// </summary>
		public DocumentAccountList()
		{
			this.m_DocumentAccount = null;
		}

		/// <summary>
		/// Create a copy of this instance of DocumentAccountList.
		/// </summary>
		/// <returns>instance of DocumentAccountList class</returns>
		public DocumentAccountList Clone()
		{
			DocumentAccountList target = new DocumentAccountList();
			if(this.m_DocumentAccount != null)
			{
				// The copy gets a new array of the same length. Null slots stay null at the same
				// index, so positions are kept.
				target.DocumentAccount = new DocumentAccount[this.m_DocumentAccount.Length];
				for (int i = 0; i < this.m_DocumentAccount.Length; i++)
				{
					if(this.m_DocumentAccount[i] != null)
					{
						target.DocumentAccount[i] = this.m_DocumentAccount[i].Clone();
					}
				}
			}
			return target;
		}

		/// <summary>
		/// Compares 2 instances to determine whether values are the same.
		/// </summary>
		/// <param name="obj">an instance of DocumentAccountList to be compared</param>
		/// <returns>
		///	true : values are the same 
		///	false: values are not the same 
		/// </returns>
		public bool Equals(DocumentAccountList obj)
		{
			if (obj != null)
			{
				// This repeats the check just above and is always true inside this block.
				if(obj != null)
				{
					if(this.m_DocumentAccount == null && obj.DocumentAccount != null || this.m_DocumentAccount != null && obj.DocumentAccount == null)
					{
						return false;
					}
					if(this.m_DocumentAccount != null && obj.DocumentAccount != null)
					{
						// Arrays of different length are unequal. Equal-length arrays are compared
						// slot by slot, so order matters.
						if (this.m_DocumentAccount.Length != obj.DocumentAccount.Length)
						{
							return false;
						}
						for (int i = 0; i < this.m_DocumentAccount.Length; i++)
						{
							if(this.m_DocumentAccount[i] == null && obj.DocumentAccount[i] != null || 
								this.m_DocumentAccount[i] != null && obj.DocumentAccount[i] == null)
							{
								return false;
							}
							if(this.m_DocumentAccount[i] != null && obj.DocumentAccount[i] != null && !obj.DocumentAccount[i].Equals(this.m_DocumentAccount[i])) 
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
			return false;
		}

		/// <summary>
		/// Method AddDocumentAccount.
		/// </summary>
		/// <param name="target">value</param>
		/// <returns>Number of elements added</returns>
		public int Add(DocumentAccount target)
		{
			// A null array is treated as empty, so the first Add yields one element at index 0.
			if (this.m_DocumentAccount == null)
			{
				this.m_DocumentAccount = new DocumentAccount[0];
			}
			// Each Add copies the whole array and clones every existing element, so adding n items
			// costs O(n²) clones.
			DocumentAccount[] newArray = new DocumentAccount[this.m_DocumentAccount.Length + 1];
			for (int j = 0; j < this.m_DocumentAccount.Length; j++)
			{
				if(this.m_DocumentAccount[j] != null)
				{
					newArray[j] = this.m_DocumentAccount[j].Clone();
				}
			}
			// target is cloned before it is stored, so a null target throws
			// NullReferenceException. Later changes to the caller's object do not reach the list.
			newArray[this.m_DocumentAccount.Length] = target.Clone();
			this.m_DocumentAccount = newArray;
			// This returns the index of the new element, not the element count. For example,
			// adding to a 2-item list returns 2.
			return this.m_DocumentAccount.Length - 1;
		}

		/// <summary>
		/// Method RemoveDocumentAccount.
		/// </summary>
		/// <param name="target">value</param>
		public void RemoveAt(int target)
		{
			if (this.m_DocumentAccount == null)
			{
				return;
			}
			// An out-of-range index is ignored silently, with no exception.
			if(target < 0 || target >= this.m_DocumentAccount.Length)
			{
				return;
			}
			int j = 0;
			// The array shrinks by one. Removing the only element leaves an empty array and not
			// null.
			DocumentAccount[] newArray = new DocumentAccount[this.m_DocumentAccount.Length - 1];
			for (int i = 0; i < this.m_DocumentAccount.Length; i++)
			{
				if(target != i)
				{
                    // j never passes newArray.Length because the removed index is skipped, so this
                    // bound holds by construction.
                    if (this.m_DocumentAccount[i] != null && j < newArray.Length)
					{
                        newArray[j] = this.m_DocumentAccount[i].Clone();
					}
					j++;
				}
			}
			this.m_DocumentAccount = newArray;
		}

		/// <summary>
		/// DocumentAccount Array size
		/// </summary>
		public string ArraySize
		{
			// The setter discards its value, so ArraySize is read-only in effect. It can still be
			// assigned, for example during XML deserialization, without any effect.
			set
			{
			}
			get
			{
				// A null array reports "0", the same as an empty array.
				if(this.m_DocumentAccount == null)
				{
					return "0";
				}
				return this.m_DocumentAccount.Length.ToString();
			}
		}

		/// <summary>
		/// document account
		/// </summary>
		[XmlElement("DocumentAccount")]
			public DocumentAccount[] DocumentAccount
		{
			set
			{
				this.m_DocumentAccount = value;
			}
			get
			{
				return this.m_DocumentAccount;
			}
		}
	}
}
