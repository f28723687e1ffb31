using System;

namespace PelsaLio.InetSuite
{
	public enum RssVersion
	{
		Rss091,
		Rss092,
		Rss20
	}

	/// <summary>
	/// How RSS 2.0 descriptions are written: escaped, or in CDATA sections.
	/// </summary>
	public enum RssTextEncoding
	{
		None,
		UseCData
	}

	[Serializable]
	public class RssError : Exception
	{
		public RssError(string message) : base(message)
		{
		}
	}

	/// <summary>
	/// A feed element breaks the rules of its RSS version.
	/// </summary>
	[Serializable]
	public class RssValidateError : RssError
	{
		private string fieldName;

		public RssValidateError(string element, string field) : base("RSS validation error: " + element + "." + field)
		{
			this.fieldName = field;
		}

		public string Field
		{
			get { return fieldName; }
		}
	}
}
