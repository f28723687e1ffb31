/*
 * Loads one user session by its numeric key, mapping the user id, user type, session identifiers
 * and last-used time; an unmatched id yields an empty UserSession rather than null.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Norrator.Database;
using Norrator.Log;
using _Settings = Norrator.Settings;
using _Language = Norrator.Language;

namespace Norrator.Settings
{
	public partial class Manager
	{
		public _Settings.Users.UserSession GetSession(Int32 id)
		{
			General.Detailed(string.Format("{0} {1} {2}", _Language.Resource.Loading, _Language.Resource.Session.ToLower(), id));
			_Settings.Users.UserSession result = new _Settings.Users.UserSession();

			using (DbDataReader dr = engine.ExecuteReader(new Manager.SQLSelectCommand() { Table = MyData._TABLE_NAME_USERSESSIONS, AllObjects = true, Where = new List<KeyValuePair<string, SQLData>> { new KeyValuePair<string, SQLData>(MyData.PK_USERSESSIONS, new SQLData { DataType = Database.DataType.Integer, Value = id.ToString() }) } }))
			{
				while (dr.Read())
				{
					result.Id = Convert.ToInt32(dr[MyData.PK_USERSESSIONS]);
					result.UserId = Convert.ToInt32(dr[MyData._COLUMN_NAME_USERSESSIONS_USERID]);
					// The stored integer is cast straight to the UserType enum, so an integer with
					// no named member still produces a value.
					result.UserType = (_Settings.Users.UserType)Convert.ToInt32(dr[MyData._COLUMN_NAME_USERSESSIONS_USERTYPE]);

					result.SessionId = dr[MyData._COLUMN_NAME_USERSESSIONS_SESSIONID].ToString();
					result.WebSession = dr[MyData._COLUMN_NAME_USERSESSIONS_WEBSESSION].ToString();

					// The column must hold a DateTime, because this cast throws on anything else,
					// a database null included, and it sits outside the try blocks below. The
					// value is then written in the ticks format so that the first ParseExact can
					// read it back.
					string lastUsed = ((DateTime)dr[MyData._COLUMN_NAME_USERSESSIONS_LASTUSED]).ToString(MyData.DateTimeFormat_Ticks, CultureInfo.InvariantCulture);

					try
					{
						result.LastUsed = DateTime.ParseExact(lastUsed, MyData.DateTimeFormat_Ticks, CultureInfo.InvariantCulture);
					}
					catch
					{
						// The remaining formats and the two general parses are fallbacks. The last
						// one, the current-culture parse, is not guarded, so a string that none of
						// them accept raises an exception to the caller.
						try
						{
							result.LastUsed = DateTime.ParseExact(lastUsed, MyData.DateTimeFormat_Standard, CultureInfo.InvariantCulture);
						}
						catch
						{
							try
							{
								result.LastUsed = DateTime.ParseExact(lastUsed, MyData.DateTimeFormat_ShortDate, CultureInfo.InvariantCulture);
							}
							catch
							{
								try
								{
									result.LastUsed = DateTime.ParseExact(lastUsed, MyData.DateTimeFormat_MiddleDate, CultureInfo.InvariantCulture);
								}
								catch
								{
									try
									{
										result.LastUsed = DateTime.ParseExact(lastUsed, MyData.DateTimeFormat_LongDate, CultureInfo.InvariantCulture);
									}
									catch
									{
										try
										{
											result.LastUsed = DateTime.Parse(lastUsed, CultureInfo.InvariantCulture);
										}
										catch
										{
											result.LastUsed = DateTime.Parse(lastUsed);
										}
									}
								}
							}
						}
					}
				}
			}

			return result;
		}
	}
}
