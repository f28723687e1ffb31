using System;
using System.Globalization;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Provides advanced information about NNTP  and methods to perform usefull operations.
	/// </summary>
	public sealed class NntpUtils
	{
		/// <summary>
		/// Represents the default port number for the Nntp protocol.
		/// </summary>
		public static int DefaultNntpPort = 119;

		/// <summary>
		/// Private constructor: the class holds only static members.
		/// </summary>
		private NntpUtils()
			: base()
		{
		}

		/// <summary>
		/// Returns normalized message id.
		/// </summary>
		/// <param name="messageID">Message id to normalize.
		/// </param>
		public static string GetNormMessageID (string messageID)
		{
			// Null or empty is returned as is. Brackets are added only when '<' is not first, so
			// "id@host" becomes "<id@host>".
			if (!StringUtils.IsEmpty (messageID) && (messageID.IndexOf ('<') != 0))
			{
				return String.Format ("<{0}>", messageID);
			}
			return messageID;
		}

		/// <summary>
		/// Builds text query to send into post command.
		/// </summary>
		/// <param name="date">Date and time.</param>
		/// <param name="GMT">Global Meridian Time.</param>
		/// <param name="distributions">List of distributions.</param>
		public static string BuildNntpQuery (DateTime date, bool GMT,
			string distributions)
		{
			// Always 13 characters: two-digit year, month, day, a space, then 24-hour hour, minute
			// and second. This is the layout ParseNntpQuery reads back.
			string ret = date.ToString ("yyMMdd HHmmss");
			if (GMT)
			{
				ret += " GMT";
			}

			if (!StringUtils.IsEmpty (distributions))
			{
				ret += (" <" + distributions + ">");
			}

			return ret;
		}

		/// <summary>
		/// Parses Nntp query.
		/// </summary>
		/// <param name="query">Nntp query.</param>
		/// <param name="date">Date and time.</param>
		/// <param name="GMT">Global Meridian Time.</param>
		/// <param name="distributions">List of distributions.</param>
		public static void ParseNntpQuery (string query, ref DateTime date,
			ref bool GMT, ref string distributions)
		{
			// These defaults are returned when the query is too short or a field fails to parse.
			// Only FormatException is caught.
			date = DateTime.Now;
			GMT = false;
			distributions = String.Empty;

			try
			{
				if (query.Length >= "yyMMdd HHmmss".Length)
				{
					// Fields sit at fixed offsets; offset 6 is the space between date and time.
					int year = Convert.ToInt32 (query.Substring (0, 2));
					int month = Convert.ToInt32 (query.Substring (2, 2));
					int day = Convert.ToInt32 (query.Substring (4, 2));
					int hour = Convert.ToInt32 (query.Substring (7, 2));
					int min = Convert.ToInt32 (query.Substring (9, 2));
					int sec = Convert.ToInt32 (query.Substring (11, 2));
					// Expands the two-digit year before building the DateTime.
					year = Utils.GetCorrectY2k (year);
					date = new DateTime (year, month, day, hour, min, sec);
				}

				// "GMT" is found anywhere in the query, in any case.
				GMT = (query.ToUpper (CultureInfo.InvariantCulture).
					IndexOf ("GMT") >= 0);

				// Takes the text between the first '<' and the next '>', or up to the end when no
				// '>' follows.
				int pos = query.IndexOf ('<');
				if (pos >= 0)
				{
					int end = query.IndexOf ('>', pos + 1);
					if (end > pos)
					{
						distributions = query.Substring (pos + 1, end - pos - 1);
					}
					else
					{
						distributions = query.Substring (pos + 1);
					}
				}
			}
			catch (FormatException)
			{
				//just ignore it
			}
		}
	}
}
