/*
 * Stores and reads records of installed updates, keyed by a descriptor string. GetUpdates collects
 * the descriptors and loads each one through GetUpdate, which maps the columns and parses the
 * install date. SaveUpdate writes the install date as an invariant-culture string, so GetUpdate's
 * first parse attempt can read it back. Save and delete return an empty string on success and a
 * message otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Norrator.Database;
using Norrator.Log;
using _Language = Norrator.Language;
using _Settings = Norrator.Settings;

namespace Norrator.Settings
{
	public partial class Manager
	{
		/// <summary>
		/// Returns a fresh, empty Update rather than null when no row has this descriptor, so a
		/// caller has to inspect its fields to notice a miss.
		/// </summary>
		public _Settings.Updates.Update GetUpdate(string descriptor)
		{
			General.Detailed(string.Format("{0} {1} {2}", _Language.Resource.Loading, _Language.Resource.Update.ToLower(), descriptor));
			_Settings.Updates.Update result = new Updates.Update();

			using(DbDataReader dr = engine.ExecuteReader(new Manager.SQLSelectCommand() { Table = MyData._TABLE_NAME_UPDATE, AllObjects = true, Where = new List<KeyValuePair<string, SQLData>> { new KeyValuePair<string, SQLData>(MyData.PK_UPDATE, new SQLData { DataType = Database.DataType.Text, Value = descriptor, ConvertToVarChar = true }) } }))
			{
				while(dr.Read())
				{
					result.Descriptor = dr[MyData.PK_UPDATE].ToString();
					result.Name = dr[MyData._COLUMN_NAME_UPDATE_NAME].ToString();
					result.Description = dr[MyData._COLUMN_NAME_UPDATE_DESCRIPTION].ToString();
					result.Version = dr[MyData._COLUMN_NAME_UPDATE_VERSION].ToString();

					try
					{
						// The first attempt matches the invariant-culture text written by
						// SaveUpdate. The second accepts a date in the current culture and then
						// round-trips it through an invariant string, which drops fractional
						// seconds. Text that neither attempt can parse becomes 1 January of year
						// 1.
						result.Installdate = DateTime.Parse(dr[MyData._COLUMN_NAME_UPDATE_INSTALLDATE].ToString(), CultureInfo.InvariantCulture);
					}
					catch
					{
						try
						{
							result.Installdate = DateTime.Parse(dr[MyData._COLUMN_NAME_UPDATE_INSTALLDATE].ToString());
							result.Installdate = DateTime.Parse(result.Installdate.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
						}
						catch
						{
							result.Installdate = new DateTime(1, 1, 1);
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Returns every stored update; each row supplies only the descriptor and GetUpdate runs
		/// one more query to fill in the rest.
		/// </summary>
		public List<_Settings.Updates.Update> GetUpdates()
		{
			General.Detailed(string.Format("{0} {1}", _Language.Resource.Loading, _Language.Resource.Updates));
			List<_Settings.Updates.Update> result = new List<Updates.Update>();

			using(DbDataReader dr = engine.ExecuteReader(new Manager.SQLSelectCommand() { Table = MyData._TABLE_NAME_UPDATE, AllObjects = true }))
			{
				while(dr.Read())
				{
					_Settings.Updates.Update temp = new Updates.Update();
					temp.Descriptor = dr[MyData.PK_UPDATE].ToString();

					temp = GetUpdate(temp.Descriptor);
					result.Add(temp);
				}
			}

			return result;
		}

		/// <summary>
		/// Always issues an insert. Exactly one affected row returns an empty string and any other
		/// count returns the insert failure message; an exception is logged and its message
		/// returned.
		/// </summary>
		public string SaveUpdate(ref _Settings.Updates.Update update)
		{
			string result = string.Empty;

			try
			{
				General.Detailed(string.Format("{0} {1}", _Language.Resource.Saving, _Language.Resource.Update.ToLower()));

				if(engine.ExecuteNonQuery(new List<Manager.SQLCommand>() { new Manager.SQLInsertCommand() { Table = MyData._TABLE_NAME_UPDATE, Columns = { new KeyValuePair<string, SQLData>( MyData.PK_UPDATE, new SQLData { DataType = DataType.Text, Value = update.Descriptor }), new KeyValuePair<string, SQLData>( MyData._COLUMN_NAME_UPDATE_NAME, new SQLData { DataType = DataType.Text, Value = update.Name }), new KeyValuePair<string, SQLData>( MyData._COLUMN_NAME_UPDATE_DESCRIPTION, new SQLData { DataType = DataType.Text, Value = update.Description }), new KeyValuePair<string, SQLData>( MyData._COLUMN_NAME_UPDATE_VERSION, new SQLData { DataType = DataType.Text, Value = update.Version }), new KeyValuePair<string, SQLData>( MyData._COLUMN_NAME_UPDATE_INSTALLDATE, new SQLData { DataType = DataType.Text, Value = update.Installdate.ToString(CultureInfo.InvariantCulture) })} } }).Equals(1))
				{
					result = string.Empty;
				}
				else
				{
					result = Language.Resource.SQL_InsertNotSuccessfully;
				}
			}
			catch(Exception e)
			{
                General.Error(e.Message);
                result = e.Message;
			}

			return result;
		}

		/// <summary>
		/// Deletes by descriptor, compared as text, and succeeds only when exactly one row is
		/// removed; an exception is returned as its message without being passed to General.Error.
		/// </summary>
		public string DeleteUpdate(_Settings.Updates.Update update)
		{
			General.Detailed(string.Format("{0} {1} {2}", _Language.Resource.Deleting, _Language.Resource.Update.ToLower(), update.Descriptor));
			string result = string.Empty;

			try
			{
				if(Convert.ToInt32(engine.ExecuteNonQuery(new List<Manager.SQLCommand>() { new Manager.SQLDeleteCommand() { Table = MyData._TABLE_NAME_UPDATE, Where = { new KeyValuePair<string, SQLData>( MyData.PK_UPDATE, new SQLData { DataType = Database.DataType.Text, Value = update.Descriptor, ConvertToVarChar = true }) } } })).Equals(1))
				{
					result = string.Empty;
				}
				else
				{
					result = Language.Resource.SQL_DeleteNotSuccessfully;
				}	
			}
			catch(Exception e)
			{
				result = e.Message;
			}

			return result;
		}
	}
}
