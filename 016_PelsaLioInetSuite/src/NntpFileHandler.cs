using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The NntpFileHandler component is intended for using in serverside applications. 
	/// This component is responsible for reading and saving messages from/to data storage.
	/// </summary>
	[ToolboxBitmap(typeof(NntpFileHandler), "NntpFileHandler.bmp")]
	public class NntpFileHandler : System.ComponentModel.Component
	{
		/// <summary> The maximum try count for saving message to disk.</summary>
		public static int MaxTryCount = 1000;

		private NntpServer server = null;
		private string rootDir;
		/// <summary>
		/// The next article gets counter + 1. The value carries over between deliveries and can be
		/// set through Counter to resume numbering.
		/// </summary>
		private int counter = 0;

		/// <summary>
		/// Maps a group to a folder under RootDir, with dots becoming underscores: "comp.lang"
		/// gives "comp_lang". An empty name yields the root itself. The folder is created when
		/// missing.
		/// </summary>
		private string GetGroupPath(string groupName)
		{
			string basePath = FileUtils.AddTrailingBackSlash(RootDir);
			string path = basePath;
			if (!StringUtils.IsEmpty(groupName))
			{
				path += groupName.Replace('.', '_');

				// An empty root resolves against the current directory.
				string fullBase = Path.GetFullPath(StringUtils.IsEmpty(basePath) ? "." : basePath);
				// The trailing separator keeps a sibling such as "root2" from passing as inside
				// "root".
				if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
				{
					fullBase += Path.DirectorySeparatorChar;
				}
				string fullPath = Path.GetFullPath(path);
				// Rejects any name whose resolved path does not lie inside the root.
				if (!fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase))
				{
					throw new ArgumentException("Invalid group name", "groupName");
				}
			}

			lock (this) 
			{
				if (!Directory.Exists(path))
				{
					Directory.CreateDirectory(path);
				}
			}

			return path;
		}

		/// <summary>
		/// Parses names such as "0000042_&lt;Base64 message ID, '/' as '-'&gt;.MSG". It returns null, and the
		/// file is skipped, when the name does not split into exactly two parts on '_', when the
		/// number is non-numeric or below 1, or when the decoded ID is empty.
		/// </summary>
		private NntpArticleItem CreateArticleItem(string fileName)
		{
			string fileNameWOExt = Path.GetFileNameWithoutExtension(fileName);
			string[] file = StringUtils.ExtractWords(fileNameWOExt, new char[] { '_' });
			if (file.Length != 2)
			{
				return null;
			}

			int articleNo = StringUtils.StrToIntDef(file[0], 0);
			string messageID = Encoder.Decode(file[1].Replace('-', '/'), EncodeMethod.Base64);

			if ((articleNo < 1) || StringUtils.IsEmpty(messageID))
			{
				return null;
			}

			return new NntpArticleItem(articleNo, messageID);
		}

		private void CollectArticles(NntpArticleList articles, string path, DateTime date, bool gmt)
		{
			// Only .MSG entries count, and files last written before date are left out. gmt picks
			// UTC or local time for that comparison, and DateTime.MinValue takes every file.
			string[] files = Directory.GetFileSystemEntries(path, "*.MSG");
			foreach (string file in files)
			{
				FileInfo fi = new FileInfo(file);
				DateTime fileDate = gmt ? fi.LastWriteTimeUtc : fi.LastWriteTime;
				if (fileDate >= date)
				{
					NntpArticleItem article = CreateArticleItem(file);
					if (article != null)
					{
						articles.Add(article);
					}
				}
			}
		}

		private string GenerateArticleName(int articleNo, string messageID)
		{
			// Seven-digit zero padding keeps names in number order when sorted by name, e.g.
			// 0000009 before 0000010. Larger numbers simply grow longer.
			return articleNo.ToString("0000000") + "_" + Encoder.EncodeToString(messageID, EncodeMethod.Base64).Replace('/', '-') + ".MSG";
		}

		private void DoGetGroupInfo(object sender, NntpGetGroupInfoEventArgs e)
		{
			string path = GetGroupPath(e.Group.Name);
			NntpArticleList articles = new NntpArticleList();
			CollectArticles(articles, path, DateTime.MinValue, false);

			e.ArticleCount = articles.Count;
			// An empty group reports zero for both the first and the last article.
			e.FirstArticle = 0;
			e.LastArticle = 0;
			if (articles.Count > 0)
			{
				e.FirstArticle = articles[0].ArticleNo;
				e.LastArticle = articles[articles.Count - 1].ArticleNo;
			}
		}
 
		private void DoGetArticles(object sender, NntpGetArticlesEventArgs e)
		{
			string path = GetGroupPath(e.Group.Name);
			CollectArticles(e.Articles, path, e.Date, e.GMT);
		}

		private void DoGetArticleSource(object sender, NntpGetArticleSourceEventArgs e)
		{
			string path = GetGroupPath(e.Group.Name);

			NntpArticleList articles = new NntpArticleList();
			CollectArticles(articles, path, DateTime.MinValue, false);

			NntpArticleItem article = null;
			// A positive article number takes precedence over the message ID. With neither, or
			// with no match, Success is false.
			if (e.ArticleNo > 0) 
			{
				article = articles.FindArticle(e.ArticleNo);
			} 
			else if (!StringUtils.IsEmpty(e.MessageID)) 
			{
				article = articles.FindArticle(e.MessageID);
			} 

			if (article == null) 
			{
				e.Success = false;
				return;
			}

			// The file name is rebuilt from the found article, not from the request.
			e.ArticleNo = article.ArticleNo;
			e.MessageID = article.MessageID;

			string fileName = FileUtils.AddTrailingBackSlash(path) + GenerateArticleName(e.ArticleNo, e.MessageID);

			using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read)) 
			{
				e.ArticleSource.LoadFromStream(file);
			}

			e.Success = true;
		}

		private void DoArticleReceived(object sender, NntpArticleReceivedEventArgs e)
		{
			string path = FileUtils.AddTrailingBackSlash(GetGroupPath(e.Group.Name));

			// The lock keeps counter and the chosen file name consistent across concurrent
			// deliveries to this instance.
			lock (this) 
			{
				int tryCount = 0;
				while (true) 
				{
					// Each attempt takes a new number, so a taken name is skipped rather than
					// retried.
					counter++;

					string fileName = path + GenerateArticleName(counter, e.MessageID);
					bool created = false;
					try 
					{
						if (!File.Exists(fileName)) 
						{
							// CreateNew fails if the file appeared after the Exists check. The
							// resulting IOException moves the loop on to the next number.
							using (Stream file = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write))
							{
								created = true;
								e.ArticleSource.SaveToStream(file);
							}
							e.Success = true;
							break;
						}
					} 
					catch (IOException)
					{
						if (created)
						{
							File.Delete(fileName);
							throw;
						}
					}

					tryCount++;
					// With MaxTryCount at 1000, the exception comes after 1001 failed attempts.
					if (tryCount > MaxTryCount)
					{
						throw new Exception("Cannot save new message");
					}
				}
			}
		}


		/// <summary> Releases the unmanaged resources used by an <see cref="NntpFileHandler"/>
		/// and optionally releases the managed resources. </summary>
		/// <param name="disposing">
		/// <b>true</b> to release both managed and unmanaged resources; <b>false</b> to release only unmanaged resources.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				CleanEventHandlers();
			}
			base.Dispose(disposing);
		}

		/// <summary> Unsubscribes from events of the attached NNTP server instance. </summary>
		protected virtual void CleanEventHandlers()
		{
			if (server != null) 
			{
				server.GetGroupInfo -= new NntpGetGroupInfoEventHandler(this.DoGetGroupInfo);
				server.GetArticles -= new NntpGetArticlesEventHandler(this.DoGetArticles);
				server.GetArticleSource -= new NntpGetArticleSourceEventHandler(this.DoGetArticleSource);
				server.ArticleReceived -= new NntpArticleReceivedEventHandler(this.DoArticleReceived);
			}
		}

		/// <summary> Subscribes to events of the attached NNTP server instance. </summary>
		protected virtual void InitEventHandlers()
		{
			if (server != null) 
			{
				server.GetGroupInfo += new NntpGetGroupInfoEventHandler(this.DoGetGroupInfo);
				server.GetArticles += new NntpGetArticlesEventHandler(this.DoGetArticles);
				server.GetArticleSource += new NntpGetArticleSourceEventHandler(this.DoGetArticleSource);
				server.ArticleReceived += new NntpArticleReceivedEventHandler(this.DoArticleReceived);
			}
		}

		/// <summary> Initializes a new instance of the <see cref="NntpFileHandler"/> class. </summary>
		public NntpFileHandler()
		{
		}


		/// <summary> Gets or sets the value of the <see cref="NntpServer"/> instance.</summary>
		public NntpServer Server
		{
			get {return server;}
			set 
			{
				// Detaching from the old server before attaching keeps the handlers from being
				// registered twice or left on the old server.
				CleanEventHandlers();
				server = value;
				InitEventHandlers();
			}
		}

		// Properties that represent data storage

		/// <summary> Gets or sets the root directory to the data.</summary>
		[DefaultValue("")]
		public string RootDir
		{
			get {return rootDir;}
			set 
			{
				lock (this) 
				{
					rootDir = value;
				}
			}
		}

		/// <summary> A counter used to generate unique names of articles.</summary>
		[DefaultValue(0)]
		public int Counter
		{
			get {return counter;}
			set 
			{
				lock (this) 
				{
					counter = value;
				}
			}
		}
	}
}
