using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Provides a data for the <see cref="Nntp.GroupOverviewing"/> event.
	/// </summary>
	public class GroupOverviewEventArgs : System.EventArgs
	{
		/// <summary>
		/// ParseOverview reuses one ArticleInfo for every overview line. Handlers must copy any
		/// values they want to keep.
		/// </summary>
		private ArticleInfo articleInfo;

		/// <summary>
		/// Initializes a new instance of the <see cref="GroupOverviewEventArgs"/> class.
		/// </summary>
		/// <param name="articleInfo">A <see cref="ArticleInfo"/> object containing information about an article.</param>
		public GroupOverviewEventArgs(ArticleInfo articleInfo)
		{
			this.articleInfo = articleInfo;
		}

		/// <summary>
		/// Gets an instance of the <see cref="ArticleInfo"/> object which contains
		/// requested information about an article.
		/// </summary>
		public ArticleInfo ArticleInfo
		{
			get {return articleInfo;}
		}
	}
}
