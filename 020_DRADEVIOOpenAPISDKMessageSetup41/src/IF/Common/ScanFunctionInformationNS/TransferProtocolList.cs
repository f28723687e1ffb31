using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// TransferProtocolList of class for storing message class TransferProtocolList.
	/// </summary>
	public class TransferProtocolList
	{
		/// <summary>
		/// A null array means no TransferProtocol elements. ArraySize reports "0" for it, the same
		/// as for an empty array.
		/// </summary>
		private string[] m_TransferProtocol;

		/// <summary>
		/// Initialising TransferProtocolList class.
		/// </summary>
		public TransferProtocolList()
		{

		}
		/// <summary>
		/// Cloning of TransferProtocolList class.
		/// </summary>
		/// <returns>Cloned TransferProtocolList class.</returns>
		public TransferProtocolList Clone()
		{
			TransferProtocolList cln = new TransferProtocolList();

			if(this.m_TransferProtocol != null)
			{
				cln.TransferProtocol = new string[this.m_TransferProtocol.Length];

				for(int i = 0; i < this.m_TransferProtocol.Length; i++)
				{
					// Strings are immutable, so copying the references makes an independent array.
					// Null entries stay null.
					cln.TransferProtocol[i] = this.m_TransferProtocol[i];
				}
			}
			return cln;
		}
		/// <summary>
		/// Equals method of TransferProtocolList class.
		/// </summary>
		/// <param name="obj">TransferProtocolList class.</param>
		/// <returns>Bool comparison result of the TransferProtocolList classes.</returns>
		public bool Equals(TransferProtocolList obj)
		{
			if( obj == null )return false;

			if (obj != null)			
			{
				// Null and empty are told apart here, so a list with a null array never equals one
				// holding an empty array.
				if( (this.m_TransferProtocol == null && obj.TransferProtocol != null)
					 || (this.m_TransferProtocol != null && obj.TransferProtocol == null))
				{
					return false;
				}
				else if( this.m_TransferProtocol != null && obj.TransferProtocol != null)
				{
					if(this.m_TransferProtocol.Length != obj.TransferProtocol.Length)
					{
						return false;
					}	
									
					for(int i = 0 ; i < this.m_TransferProtocol.Length ; i++)
					{
						// Entries are compared by position with ordinal, case-sensitive string
						// equality, so the same protocols in a different order are unequal.
						if( (this.m_TransferProtocol[i] == null && obj.TransferProtocol[i] != null)
							 || (this.m_TransferProtocol[i] != null && obj.TransferProtocol[i] == null))
						{
							return false;
						}					
						
						if( this.m_TransferProtocol[i] != null 
							 && obj.TransferProtocol[i] != null 
							 && !obj.TransferProtocol[i].Equals(this.m_TransferProtocol[i]))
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
		/// <summary>
		/// Method for increaseing array elements.
		/// </summary>
		/// <param name="target">String to add to the array.</param>
		/// <returns>Array element number.</returns>
		public int Add( string target )
		{
			if( this.m_TransferProtocol == null )
			{
				this.m_TransferProtocol = new string[0];
			}

			// Each Add allocates an array one longer and copies every entry. Adding n items one by
			// one therefore copies about n²/2 references.
			string[] work = new string[this.m_TransferProtocol.Length+1];

			//Copy of array
			for( int i = 0 ; i < this.m_TransferProtocol.Length; i ++)
			{
				if( this.m_TransferProtocol[i] != null )
				{
					work[i] = this.m_TransferProtocol[i];
				}
			}

			// A null target is stored as a null entry and still counts toward ArraySize.
			work[ this.m_TransferProtocol.Length ] = target;				//Add an element
			m_TransferProtocol = work;
			return this.m_TransferProtocol.Length-1;						//The number of array elements
		}

		/// <summary>
		/// Method for removing array elements.
		/// </summary>
		/// <param name="target">Array element number.</param>
		public void RemoveAt( int target )
		{
			//If array is null, return
			if( this.m_TransferProtocol == null )
			{
				return ;
			}
		
			//If it is delete target range outside of the array does not remove anything
			if( target < 0 || target >= this.m_TransferProtocol.Length)
			{
				return ;
			}

			int workCount = 0;

			// Removing the only entry leaves an empty array, not null. For example, removing index
			// 0 from a length-2 array gives a length-1 array holding the old entry 1.
			string[] work = new string[this.m_TransferProtocol.Length-1];
		
			//Copy every element except the target.
			for ( int i = 0 ; i < this.m_TransferProtocol.Length; i ++)
			{
				if( target != i )
				{
					if( this.m_TransferProtocol[i] != null && workCount < work.Length)
					{
						work[workCount] = this.m_TransferProtocol[i];
						
					} 

					// workCount also advances past null slots, so the remaining entries keep their
					// order.
					workCount ++;
				}
			}

			this.m_TransferProtocol = work;
			return ;
		}
		/// <summary>
		/// Count attribute for serializer.
		/// </summary>
		public string ArraySize
		{
			get
			{
				if( this.m_TransferProtocol == null )
				{
					return "0";
				}
				else
				{
					return this.m_TransferProtocol.Length.ToString();
				}
			}
			
			// The setter discards the value, so deserialization can write the attribute while the
			// count always comes from the array itself.
			set{}
		}
		/// <summary>
		/// Accessor to set TransferProtocol.
		/// </summary>
		[XmlElement("TransferProtocol")]
		public string[] TransferProtocol
		{
			get
			{
				return m_TransferProtocol;
			}
			set
			{
				m_TransferProtocol = value;
			}
		}
	}
}
