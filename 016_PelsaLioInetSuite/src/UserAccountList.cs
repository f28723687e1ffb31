using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The user accounts a server accepts.
	/// </summary>
	public class UserAccountList : CollectionBase
	{
		private bool caseInsensitive;

		protected override void OnInsertComplete(int index, object value)
		{
			((UserAccountItem) value).owner = this;
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			((UserAccountItem) value).owner = null;
		}

		public UserAccountItem this[int index]
		{
			get { return (UserAccountItem) InnerList[index]; }
		}

		public int Add(UserAccountItem item)
		{
			return List.Add(item);
		}

		/// <summary>
		/// The account with that user name, or null. <see cref="CaseInsensitive"/> decides how
		/// names compare.
		/// </summary>
		public UserAccountItem AccountByUserName(string userName)
		{
			foreach (UserAccountItem item in InnerList)
			{
				if (String.Compare(userName, item.UserName, caseInsensitive, CultureInfo.InvariantCulture) == 0) return item;
			}
			return null;
		}

		/// <summary>
		/// Whether user names and passwords compare without regard to case.
		/// </summary>
		[DefaultValue(false)]
		public bool CaseInsensitive
		{
			get { return caseInsensitive; }
			set { caseInsensitive = value; }
		}
	}
}
