/*
 * Keeps a button type string and an ordered array of DataFormats entries, which XML serialization
 * writes as repeated DataFormats elements without a wrapper. Add and RemoveAt rebuild the array
 * and clone each kept entry. Clone and Equals also work entry by entry in index order.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	public class IconAllocationButtonTypes
	{
		private string m_IconAllocationButtonType;
		private string m_ArraySize;
		private DataFormats[] m_DataFormats;

		public string IconAllocationButtonType
		{
			set{m_IconAllocationButtonType = value;}
			get{return m_IconAllocationButtonType;}
		}
		public string ArraySize
		{
			set{m_ArraySize = value;}
			// The count comes from the array, not from the stored string: "0" for a null array,
			// otherwise its length, e.g. "3" for three entries.
			get
			{
				if(m_DataFormats == null)
				{
					return "0";
				}
				return m_DataFormats.Length.ToString();
			}
		}
		[System.Xml.Serialization.XmlElement("DataFormats")]
		public DataFormats[] DataFormats
		{
			set{m_DataFormats = value;}
			get{return m_DataFormats;}
		}

		public IconAllocationButtonTypes()
		{
		}

		public IconAllocationButtonTypes Clone()
		{
			IconAllocationButtonTypes newClass = new IconAllocationButtonTypes();

			newClass.IconAllocationButtonType= this.m_IconAllocationButtonType;

			newClass.ArraySize = this.m_ArraySize;
			// Each non-null entry is copied through its own Clone; a null array or a null slot
			// stays null in the copy.
			if(this.m_DataFormats != null)
			{
				newClass.DataFormats = new DataFormats[this.m_DataFormats.Length];
				for(int i = 0; i < this.m_DataFormats.Length; i++)
				{
					if( this.m_DataFormats[i] != null )
						newClass.DataFormats[i] = this.m_DataFormats[i].Clone();
				}
			}

			return newClass;
		}

		public bool Equals(IconAllocationButtonTypes obj)
		{
			if(obj != null)
			{
				if(this.m_IconAllocationButtonType == null && obj.IconAllocationButtonType != null) return false;
				if(this.m_IconAllocationButtonType != null && obj.IconAllocationButtonType == null) return false;
				if(this.m_IconAllocationButtonType != null && obj.IconAllocationButtonType != null && !obj.IconAllocationButtonType.Equals(this.m_IconAllocationButtonType)) return false;

				// Two null arrays are equal. Otherwise the lengths must match and each pair at the
				// same index must match, so the same entries in another order compare unequal.
				if(this.m_DataFormats == null && obj.DataFormats != null) return false;
				if(this.m_DataFormats != null && obj.DataFormats == null) return false;
				if(this.m_DataFormats != null && obj.DataFormats != null)
				{
					if (this.m_DataFormats.Length != obj.DataFormats.Length) return false;
					for(int i = 0; i < this.m_DataFormats.Length; i++)
					{
						if(this.m_DataFormats[i] == null && obj.DataFormats[i] != null) return false;
						if(this.m_DataFormats[i] != null && obj.DataFormats[i] == null) return false;
						if(this.m_DataFormats[i] != null && obj.DataFormats[i] != null && !obj.DataFormats[i].Equals(this.m_DataFormats[i])) return false;
					}
				}

				return true;
			}
			else
			{
			    return false;
			}
		}

		/// <summary>
		/// Returns the new entry's index, e.g. 2 after two existing entries; a null array counts as
		/// empty, so the first Add returns 0. The array stores a clone of target, which must not be
		/// null.
		/// </summary>
		public int Add(DataFormats target)
		{
			if(this.m_DataFormats == null)
			{
				this.m_DataFormats = new DataFormats[0];
			}

			DataFormats[] newClassArray = new DataFormats[this.m_DataFormats.Length + 1];

			for(int i = 0; i < this.m_DataFormats.Length; i++)
			{
				if( this.m_DataFormats[i] != null )
					newClassArray[i] = this.m_DataFormats[i].Clone();
			}

			newClassArray[this.m_DataFormats.Length] = target.Clone();

			this.m_DataFormats = newClassArray;

			return (this.m_DataFormats.Length - 1);
		}

		/// <summary>
		/// A null array or an index outside 0..Length-1 changes nothing. Otherwise later entries
		/// shift down one place, e.g. removing index 1 from [A,B,C] gives [A,C].
		/// </summary>
		public void RemoveAt(int target)
		{
			if(this.m_DataFormats == null) return;
			if(target < 0 || this.m_DataFormats.Length <= target) return;

			int setIndex = 0;

			DataFormats[] newClassArray = new DataFormats[this.m_DataFormats.Length - 1];

			for(int i = 0; i < this.m_DataFormats.Length; i++)
			{
				if(target != i)
				{
					if( this.m_DataFormats[i] != null && setIndex < newClassArray.Length)
						newClassArray[setIndex] = this.m_DataFormats[i].Clone();
					setIndex++;
				}
			}

			this.m_DataFormats = newClassArray;
		}
	}
}
