using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Checks a feed against the rules of one RSS version; each element hands itself to the
	/// matching Visit method, which throws <see cref="RssValidateError"/>.
	/// </summary>
	public abstract class RssValidator
	{
		/// <summary>
		/// True when url starts with one of the prefixes (any case) and has more after it.
		/// </summary>
		protected bool IsUrlValid(string url, params string[] prefixes)
		{
			if (StringUtils.IsEmpty(url)) return false;
			foreach (string prefix in prefixes)
			{
				if (url.Length > prefix.Length && url.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) return true;
			}
			return false;
		}

		public abstract void VisitItem(RssItem item);
		public abstract void VisitItems(RssItemList itemList);
		public abstract void VisitCloud(RssCloud cloud);
		public abstract void VisitImage(RssImage image);
		public abstract void VisitTextInput(RssTextInput textInput);
		public abstract void VisitChannel(RssChannel channel);
	}
}
