using System;
using System.Collections;

namespace PelsaLio.InetSuite
{
	public delegate void CookieEventHandler(object sender, CookieEventArgs e);
	public delegate void AcceptCookieEventHandler(object sender, AcceptCookieEventArgs e);

	/// <summary>
	/// A list of cookies.
	/// </summary>
	public class CookieList : CollectionBase
	{
		public CookieItem this[int index]
		{
			get { return (CookieItem) InnerList[index]; }
		}

		public int Add(CookieItem item)
		{
			return InnerList.Add(item);
		}

		public void Remove(CookieItem item)
		{
			InnerList.Remove(item);
		}

		/// <summary>
		/// Orders the cookies longest path first.
		/// </summary>
		public void Sort()
		{
			InnerList.Sort();
		}

		/// <summary>
		/// The first cookie called name (any case), or null.
		/// </summary>
		public CookieItem this[string name]
		{
			get
			{
				foreach (CookieItem item in InnerList)
				{
					if (string.Compare(item.Name, name, true, System.Globalization.CultureInfo.InvariantCulture) == 0) return item;
				}
				return null;
			}
		}
	}
}
