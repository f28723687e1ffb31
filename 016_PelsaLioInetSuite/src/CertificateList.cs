using System;
using System.Collections;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// A list of certificates. A list that owns its items disposes them when it is disposed or cleared.
	/// </summary>
	public class CertificateList : CollectionBase, IDisposable
	{
		private bool ownsItems;

		public CertificateList(bool ownsItems)
		{
			this.ownsItems = ownsItems;
		}

		protected override void OnClear()
		{
			if (ownsItems)
			{
				foreach (Certificate item in InnerList)
				{
					item.Dispose();
				}
			}
		}

		public Certificate this[int index]
		{
			get { return (Certificate) InnerList[index]; }
		}

		public int Add(Certificate item)
		{
			return InnerList.Add(item);
		}

		public void Dispose()
		{
			Clear();
		}
	}
}
