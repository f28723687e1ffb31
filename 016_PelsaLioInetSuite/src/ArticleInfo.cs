using System;
using System.Collections;
using System.Drawing;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// This class represents the article info returned by the NNTP server.
	/// </summary>
	public class ArticleInfo
	{
		public ArticleInfo()
		{
			// Parse and Clear change this instance in place, so it must never be null.
			from = new EmailAddressItem();
		}

		/// <summary>
		/// Parses the source string and fills appropriate properties values.
		/// </summary>
		public void Parse(string source)
		{
			string[] strArr = (string[])new ArrayList(source.Split('\t')).ToArray(typeof(string));
			// Fields past the eighth are ignored. Fewer than eight resets everything rather than
			// parsing partially.
			if (strArr.Length < 8)
			{
				Clear();
			}
			else
			{
				// Non-numeric text yields 0, as do size and line count.
				articleNo = StringUtils.StrToIntDef(strArr[0].Trim(), 0);
				subject = MailMessage.DecodeField(strArr[1].Trim(), String.Empty);
				from.FullAddress = MailMessage.DecodeEmail(strArr[2].Trim(), String.Empty);
				date = MailMessage.MailTimeToDateTime(strArr[3].Trim());
				messageID = strArr[4].Trim();
				// The sixth field holds referenced ids separated by spaces.
				references = StringUtils.GetStringArray(strArr[5].Trim(), ' ');
				size = StringUtils.StrToInt64Def(strArr[6].Trim(), 0);
				lines = StringUtils.StrToIntDef(strArr[7].Trim(), 0);
			}
			// Runs after the branch, so a line with too few fields still keeps its raw text, which
			// Clear had emptied.
			this.allHeaders = source;
		}

		/// <summary>
		/// Clears all the parameter values.
		/// </summary>
		public void Clear()
		{
			articleNo = 0;
			subject = string.Empty;
			from.Clear();
			// A cleared article reports the current time as its date.
			date = DateTime.Now;
			messageID = string.Empty;
			// After clearing, References is null, not an empty array.
			references = null;
			size = 0;
			lines = 0;
			allHeaders = string.Empty;
		}

		private int articleNo;
		private string subject;
		private EmailAddressItem from;
		private DateTime date;
		private string messageID;
		private string[] references;
		private long size;
		private int lines;

		/// <summary>
		/// Contains article number.
		/// </summary>
		public int ArticleNo
		{
			get
			{
				return articleNo;
			}
		}
		/// <summary>
		/// Contains article subject.
		/// </summary>
		public string Subject
		{
			get
			{
				return subject;
			}
		}
		/// <summary>
		/// Returns article author.
		/// </summary>
		public EmailAddressItem From
		{
			get
			{
				return from;
			}
		}
		/// <summary>
		/// Contains article date.
		/// </summary>
		public DateTime Date
		{
			get
			{
				return date;
			}
		}
		/// <summary>
		/// Contains article message id.
		/// </summary>
		public string MessageID
		{
			get
			{
				return messageID;
			}
		}
		/// <summary>
		/// Contains list of message IDs.
		/// </summary>
		public string[] References
		{
			get
			{
				return references;
			}
		}
		/// <summary>
		/// Returns the article size in bytes.
		/// </summary>
		public long Size
		{
			get
			{
				return size;
			}
		}
		/// <summary>
		/// Returns the article length in lines.
		/// </summary>
		public int Lines
		{
			get
			{
				return lines;
			}
		}
	    private string allHeaders;
	    public string AllHeaders
	    {
	        get
	        {
	            return allHeaders;
	        }
	    }
	}
}
