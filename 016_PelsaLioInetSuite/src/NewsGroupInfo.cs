namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Provides the functionality for the NNTP news groups.
	/// </summary>
	public class NewsGroupInfo
	{
		/// <summary>
		/// These defaults are also what the NNTP parsers store when a server line lacks a field.
		/// AllowPost starts true, but group-list parsing sets it false when the flag is missing.
		/// </summary>
		private int lastArticle = 0;
		private int firstArticle = 0;
		private int articleCount = 0;
		private string groupName = string.Empty;
		private bool allowPost = true;

		/// <summary>
		/// Gets or sets the last article in this newsgroup.
		/// </summary>
		public int LastArticle
		{
			get {return this.lastArticle;}
			set {this.lastArticle = value;}
		}

		/// <summary>
		/// Gets or sets the first article in this newsgroup.
		/// </summary>
		public int FirstArticle
		{
			get {return this.firstArticle;}
			set {this.firstArticle = value;}
		}

		/// <summary>
		/// Gets or sets the number of articles in this newsgroup.
		/// </summary>
		public int ArticleCount
		{
			get {return this.articleCount;}
			set {this.articleCount = value;}
		}

		/// <summary>
		/// Gets or sets the name of this newsgroup.
		/// </summary>
		public string GroupName
		{
			get {return this.groupName;}
			set {this.groupName = value;}
		}

		/// <summary>
		/// Indicates that posting is allowed in this newsgroup.
		/// </summary>
		public bool AllowPost
		{
			get {return this.allowPost;}
			set {this.allowPost = value;}
		}
	}
}
