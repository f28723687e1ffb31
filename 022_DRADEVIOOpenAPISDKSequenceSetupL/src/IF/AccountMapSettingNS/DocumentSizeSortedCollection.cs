using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
	/// <summary>
	/// List of DocumentSizeSetting which implements IComparable.
	/// </summary>
	public class DocumentSizeSortedCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Constructer.
		/// </summary>
		public DocumentSizeSortedCollection()
			: base()
		{
		}

		/// <summary>
		/// Add to value.
		/// </summary>
		/// <param name="size">DocumentSizeSetting</param>
		/// <returns>Return the index value of the added element, -1 if it fails.</returns>
		public Int32 Add(DocumentSizeSetting size)
		{
			// The index is taken before sorting, so after InnerList.Sort it may no longer point at
			// the added element. Sort compares through IComparable and throws
			// InvalidOperationException if an element does not implement it.
			Int32 index = this.List.Add(size);
			this.InnerList.Sort();
			return index;
		}

		/// <summary>
		/// Sort.
		/// </summary>
		public void Sort()
		{
			InnerList.Sort();
		}

		/// <summary>
		/// Acquisition of element
		/// </summary>
		/// <param name="index">Index</param>
		/// <returns>Elements</returns>
		public DocumentSizeSetting this[Int32 index]
		{
			get
			{
				return (DocumentSizeSetting)List[index];
			}
			set
			{
				// Assigning through List runs the CollectionBase hooks. The sort then moves the
				// value, so reading back the same index may return a different element.
				List[index] = value;
				InnerList.Sort();
			}
		}
	}
}
