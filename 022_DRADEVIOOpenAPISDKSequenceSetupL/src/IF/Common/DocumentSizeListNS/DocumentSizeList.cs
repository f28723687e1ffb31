/*
 * Keeps a growable array of DocumentSize entries that callers change through Add and RemoveAt,
 * each of which builds a new array and clones every kept entry into it. Clone copies the array
 * element by element, and Equals compares the length and then the entries in order; both keep null
 * slots in place. ArraySize reports the current count as a string. The XmlElement attribute makes
 * XmlSerializer write the entries as repeated DocumentSize elements with no wrapping element.
 */
using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS
{
	/// <summary>
	/// class DocumentSizeList
	/// </summary>
	public class DocumentSizeList
	{

		#region Field

		/// <summary>DocumentSize</summary>
		DocumentSize[] m_DocumentSize;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public DocumentSizeList()
		{
			m_DocumentSize = null;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param "documentSize">documentSize</param>
		public DocumentSizeList(
				DocumentSize[] documentSize)
		{
			m_DocumentSize = documentSize;
		}
		#endregion


		#region Methods
		/// <summary>
		/// Clone Method
		/// </summary>
		/// <returns>DocumentSizeList</returns>
		public DocumentSizeList Clone()
		{
			DocumentSizeList objList = new DocumentSizeList();

			if(m_DocumentSize != null)
			{
				objList.DocumentSize = new DocumentSize[m_DocumentSize.Length];
				for(int i=0; i<m_DocumentSize.Length; i++)
				{
					if(m_DocumentSize[i] != null)
					{
						objList.DocumentSize[i] = m_DocumentSize[i].Clone();
					}
				}
			}
			return objList;
		}
	
		/// <summary>
		/// Compare Method
		/// </summary>
		/// <param "obj">DocumentSizeList</param>
		/// <returns>Result of comparison</returns>
		public bool Equals(DocumentSizeList obj)
		{
			// Null and empty arrays differ here: a list whose last entry was removed holds a
			// zero-length array and does not equal a new list, whose array is null.
			bool ret = false;

			if(obj != null)
			{
				if(obj != null)
				{
					if(m_DocumentSize == null && obj.DocumentSize != null ||
						m_DocumentSize != null && obj.DocumentSize == null)
					{
						return false;
					}
					if(m_DocumentSize != null && obj.DocumentSize != null)
					{
						if(m_DocumentSize.Length != obj.DocumentSize.Length)
						{
							return false;
						}
						for (int i=0; i<m_DocumentSize.Length; i++)
						{
							if(m_DocumentSize[i] == null && obj.DocumentSize[i] != null ||
								m_DocumentSize[i] != null && obj.DocumentSize[i] == null)
							{
								return false;
							}
							if(m_DocumentSize[i] != null && obj.DocumentSize[i] != null &&
								!(obj.DocumentSize[i].Equals(m_DocumentSize[i])))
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
				ret = true;
			}
			return ret;
		}

		/// <summary>
		/// Add Method
		/// </summary>
		/// <param "target">Target Data</param>
		/// <returns>Storage destination index</returns>
		public int Add(DocumentSize target)
		{
			// Stores a clone of target and also re-clones every existing entry, so element objects
			// read earlier through DocumentSize no longer belong to the list. Example: with 2
			// entries the new array has length 3, target's clone goes to index 2, and 2 is
			// returned. A null target throws NullReferenceException at its Clone call.
			if(m_DocumentSize == null)
			{
				m_DocumentSize = new DocumentSize[0];
			}
			DocumentSize[] objList = new DocumentSize[m_DocumentSize.Length+1];
			for(int i=0; i<m_DocumentSize.Length; i++)
			{
				if(m_DocumentSize[i] != null)
				{
					objList[i] = m_DocumentSize[i].Clone();
				}
			}
			objList[m_DocumentSize.Length] = target.Clone();
			m_DocumentSize = objList;
			return m_DocumentSize.Length - 1;
		}

		/// <summary>
		/// RemoveAt Method
		/// </summary>
		/// <param "target">Number to remove (0 – n)</param>
		public void RemoveAt( int target )
		{
			// A null array or an index outside 0 to Length-1 is ignored without any error.
			// Example: removing 1 from [A,B,C] gives length 2, with clones of A and C at 0 and 1;
			// index advances for every kept slot, null ones included.
			if(m_DocumentSize == null)
			{
				return;
			}

			if( target < 0 || target >= m_DocumentSize.Length )
			{
				return;
			}

			int index=0;
			DocumentSize[] objList = new DocumentSize[m_DocumentSize.Length-1];
			for(int i=0; i<m_DocumentSize.Length; i++)
			{
				if(target != i)
				{
					if(m_DocumentSize[i] != null && index < objList.Length )
					{
						objList[index] = m_DocumentSize[i].Clone();
					}
					index++;
				}
				
			}
			m_DocumentSize	= objList;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Array size. Get Only
		/// </summary>
		public string ArraySize
		{
			get 
			{
				// A null array reports "0", the same as an empty one. The setter discards any
				// value, so the count always comes from the array itself.
				if(m_DocumentSize == null)
				{
					return "0";
				}
				return m_DocumentSize.Length.ToString(); 
			}
			set { }
		}

		/// <summary>
		/// DocumentSize
		/// </summary>
		[System.Xml.Serialization.XmlElement("DocumentSize")]
		public DocumentSize[] DocumentSize
		{
			get {return m_DocumentSize;}
			set {m_DocumentSize = value;}
		}
		#endregion
	}
}
