/*
 * Defines a growable array of CustomSetting items, a cancel button with an entry and an ID, and an
 * authentication device described by four strings. The list grows and shrinks by building a new
 * array and cloning every kept element into it. Each Add or RemoveAt therefore costs one full copy
 * and replaces every stored element object. All three types offer a deep Clone and a
 * field-by-field Equals in which null matches only null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
	/// <summary>
	/// The class of CustomSettingList.
	/// </summary>
	public class CustomSettingList
	{
		#region member valiable
		/// <summary>
		/// Null means there is no array at all. Equals treats this as different from an empty
		/// array, although ArraySize reports "0" for both.
		/// </summary>
		private CustomSetting[] m_CustomSetting;
		#endregion

		#region constructor
		/// <summary>
		/// Constructor(Empty)
		/// </summary>
		public CustomSettingList()
		{
			m_CustomSetting=null;
		}
		/// <summary>
		///  Constructor
		/// </summary>
		public CustomSettingList(CustomSetting[] customSetting)
		{
			m_CustomSetting=customSetting;
		}

		#endregion
		
		public CustomSettingList Clone()
		{
			CustomSettingList ret=new CustomSettingList();
			if(m_CustomSetting!=null)
			{
				// The copy array has the same length and null slots stay null, so positions match
				// the source one for one.
				ret.CustomSetting=new CustomSetting[m_CustomSetting.Length];
				for(int i=0;i<m_CustomSetting.Length;i++)
				{
					if(m_CustomSetting[i]!=null)
					{
						ret.CustomSetting[i]=m_CustomSetting[i].Clone();
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// The method to compare two CustomSettingList.
		/// </summary>
		/// <returns>true:same, false:not same.</returns>
		public bool Equals(CustomSettingList obj)
		{
			if (obj != null)
			{
				if (obj != null)
				{
					//CustomSetting
					if ((this.m_CustomSetting == null && obj.CustomSetting != null)
						|| (this.m_CustomSetting != null && obj.CustomSetting == null))
					{
						return false;
					}
					else if (this.m_CustomSetting != null && obj.CustomSetting != null)
					{
						// Arrays of different length are never equal. Arrays of equal length are
						// then compared slot by slot, so the same items in another order are not
						// equal.
						if (this.m_CustomSetting.Length != obj.CustomSetting.Length)
						{
							return false;
						}
						for(int i = 0; i<this.m_CustomSetting.Length;i++)
						{
							if ((this.m_CustomSetting[i] == null && obj.CustomSetting[i] != null)
								|| (this.m_CustomSetting[i] != null && obj.CustomSetting[i] == null))
							{
								return false;
							}
							else if (this.m_CustomSetting[i] != null && obj.CustomSetting[i] != null
								&& !obj.CustomSetting[i].Equals(this.m_CustomSetting[i]))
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
			}
			else
			{
				return false;
			}
			return true;
		}

		#region Public function
			
			
		/// <summary>
		/// Add CustomSetting
		/// </summary>
		/// <returns>size - 1</returns>
		public int Add(CustomSetting target)
		{
			// A list with no array gets an empty one first, so the first Add returns index 0.
			if(m_CustomSetting==null)
			{
				m_CustomSetting=new CustomSetting[0];
			}
			CustomSetting[] work;
			// For example, with 2 items, work has length 3: items 0 and 1 are cloned into it, the
			// new item goes to index 2, and 2 is returned.
			work = new CustomSetting[m_CustomSetting.Length + 1];
			//Configure
			for (int i = 0; i < m_CustomSetting.Length; i++)
			{
				// Existing elements are cloned too, so references obtained earlier from
				// CustomSetting no longer point at the stored items.
				if (m_CustomSetting[i] != null)
				{
					work[i] = m_CustomSetting[i].Clone();
				}
			}
			// The target is cloned, not stored, so later changes the caller makes to it do not
			// reach the list. A null target throws NullReferenceException here, before the array
			// is replaced.
			work[m_CustomSetting.Length] = target.Clone();
			m_CustomSetting = work;
			return m_CustomSetting.Length-1;
		}
		/// <summary>
		/// Remove CustomSetting
		/// </summary>
		public void RemoveAt(int target)
		{
			if(m_CustomSetting==null)
			{
				return;
			}
			// A missing array, or an index outside 0 to Length-1, leaves the list unchanged and
			// throws no exception.
			if(target<0 || target>=m_CustomSetting.Length)
			{
				return;
			}
			int cnt = 0;
			// For example, removing index 1 from 3 items builds a 2-slot array holding clones of
			// items 0 and 2. Removing the only item leaves an empty array, not null.
			CustomSetting[] temp = new CustomSetting[m_CustomSetting.Length-1];
			for (int i = 0; i < m_CustomSetting.Length; i++)
			{
				if (target != i)
				{
					if(m_CustomSetting[i]!=null && cnt < temp.Length)
					{
						temp[cnt] = m_CustomSetting[i].Clone();
					}
					// cnt advances for null slots too, so nulls keep their place relative to the
					// other items.
					cnt++;
				}
			}
			m_CustomSetting = temp;
		}

		/// <summary>
		/// Get Count
		/// </summary>
		public string ArraySize
		{
			get
			{
				// Returns the count as a string, and "0" when there is no array.
				if (m_CustomSetting == null)
				{
					return "0";
				}
				return m_CustomSetting.Length.ToString();
			}
			set
			{
				// Assigned values are ignored, so the count always follows the array.
				return;
			}
		}

		/// <summary>
		/// Get/set CustomSetting
		/// </summary>
		[XmlElement("CustomSetting")]
		public CustomSetting[] CustomSetting
		{
			// With XmlSerializer, the XmlElement attribute on this property writes each item as
			// its own CustomSetting element, with no wrapping array element.
			set
			{
				m_CustomSetting = value;
			}
			get
			{
				return m_CustomSetting;
			}
		}
		
		#endregion
	}

 /// <summary>
	/// The class of CancelButton.
	/// </summary>
	public class CancelButton
	{
		#region member valiable
		/// <summary>
		/// Entry and ID are both strings: Clone copies their references and Equals compares them
		/// ordinally.
		/// </summary>
		private string m_Entry;
		private string m_ID;
		#endregion

		#region constructor
		/// <summary>
		/// Constructor(Empty)
		/// </summary>
		public CancelButton()
		{
		}
		/// <summary>
		///  Constructor
		/// </summary>
		public CancelButton(string entry,string id)
		{
			m_Entry=entry;
			m_ID=id;
		}

		#endregion
		
		public CancelButton Clone()
		{
			CancelButton ret=new CancelButton();
			ret.Entry=m_Entry;
			ret.ID=m_ID;

			return ret;
		}

		/// <summary>
		/// The method to compare two CancelButton.
		/// </summary>
		/// <returns>true:same, false:not same.</returns>
		public bool Equals(CancelButton obj)
		{
			if (obj != null)
			{
				//Entry
				if ((this.m_Entry == null && obj.Entry != null)
					|| (this.m_Entry != null && obj.Entry == null))
				{
					return false;
				}
				else if (this.m_Entry != null && obj.Entry != null
					&& !obj.Entry.Equals(this.m_Entry))
				{
					return false;
				}

				//ID
				if ((this.m_ID == null && obj.ID != null)
					|| (this.m_ID != null && obj.ID == null))
				{
					return false;
				}
				else if (this.m_ID != null && obj.ID != null
					&& !obj.ID.Equals(this.m_ID))
				{
					return false;
				}
			}
			else
			{
				return false;
			}
			return true;
		}

		#region Public function
			
		
		/// <summary>
		/// Get/set Entry
		/// </summary>
		public string Entry
		{
			set
			{
				m_Entry = value;
			}
			get
			{
				return m_Entry;
			}
		}
		
		/// <summary>
		/// Get/set ID
		/// </summary>
		public string ID
		{
			set
			{
				m_ID = value;
			}
			get
			{
				return m_ID;
			}
		}
		
		#endregion
	}
	/// <summary>
	/// The class of AuthenticationDevice.
	/// </summary>
	public class AuthenticationDevice
	{
		#region member valiable
		/// <summary>
		/// All four device fields are strings, and Equals requires every one to match. The same
		/// product with a different firmware version is not equal.
		/// </summary>
		private string m_Product;
		private string m_Manufacturer;
		private string m_SerialNum;
		private string m_FwVersion;
		#endregion

		#region constructor
		/// <summary>
		/// Constructor(Empty)
		/// </summary>
		public AuthenticationDevice()
		{
		}
		/// <summary>
		///  Constructor
		/// </summary>
		public AuthenticationDevice(string product,string manufacturer,string serialNum,string fwVersion)
		{
			m_Product=product;
			m_Manufacturer=manufacturer;
			m_SerialNum=serialNum;
			m_FwVersion=fwVersion;
		}

		#endregion
		
		/// <summary>
		/// Copying the four string references gives a full copy, since strings are immutable.
		/// </summary>
		public AuthenticationDevice Clone()
		{
			AuthenticationDevice ret=new AuthenticationDevice();
			ret.Product=m_Product;
			ret.Manufacturer=m_Manufacturer;
			ret.SerialNum=m_SerialNum;
			ret.FwVersion=m_FwVersion;

			return ret;
		}

		/// <summary>
		/// The method to compare two AuthenticationDevice.
		/// </summary>
		/// <returns>true:same, false:not same.</returns>
		public bool Equals(AuthenticationDevice obj)
		{
			if (obj != null)
			{
				//Product
				if ((this.m_Product == null && obj.Product != null)
					|| (this.m_Product != null && obj.Product == null))
				{
					return false;
				}
				else if (this.m_Product != null && obj.Product != null
					&& !obj.Product.Equals(this.m_Product))
				{
					return false;
				}

				//Manufacturer
				if ((this.m_Manufacturer == null && obj.Manufacturer != null)
					|| (this.m_Manufacturer != null && obj.Manufacturer == null))
				{
					return false;
				}
				else if (this.m_Manufacturer != null && obj.Manufacturer != null
					&& !obj.Manufacturer.Equals(this.m_Manufacturer))
				{
					return false;
				}

				//SerialNum
				if ((this.m_SerialNum == null && obj.SerialNum != null)
					|| (this.m_SerialNum != null && obj.SerialNum == null))
				{
					return false;
				}
				else if (this.m_SerialNum != null && obj.SerialNum != null
					&& !obj.SerialNum.Equals(this.m_SerialNum))
				{
					return false;
				}

				//FwVersion
				if ((this.m_FwVersion == null && obj.FwVersion != null)
					|| (this.m_FwVersion != null && obj.FwVersion == null))
				{
					return false;
				}
				else if (this.m_FwVersion != null && obj.FwVersion != null
					&& !obj.FwVersion.Equals(this.m_FwVersion))
				{
					return false;
				}
			}
			else
			{
				return false;
			}
			return true;
		}

		#region Public function
			
		
		/// <summary>
		/// Get/set Product
		/// </summary>
		public string Product
		{
			set
			{
				m_Product = value;
			}
			get
			{
				return m_Product;
			}
		}
		
		/// <summary>
		/// Get/set Manufacturer
		/// </summary>
		public string Manufacturer
		{
			set
			{
				m_Manufacturer = value;
			}
			get
			{
				return m_Manufacturer;
			}
		}
		
		/// <summary>
		/// Get/set SerialNum
		/// </summary>
		public string SerialNum
		{
			set
			{
				m_SerialNum = value;
			}
			get
			{
				return m_SerialNum;
			}
		}
		
		/// <summary>
		/// Get/set FwVersion
		/// </summary>
		public string FwVersion
		{
			set
			{
				m_FwVersion = value;
			}
			get
			{
				return m_FwVersion;
			}
		}
		
		#endregion
	}
}
