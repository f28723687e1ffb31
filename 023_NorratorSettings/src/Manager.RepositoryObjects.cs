/*
 * Reads repository objects from the "repository" table through _engine, describing each query's
 * WHERE clause as a list of column-name and SQLData pairs. Single-object lookups copy every column
 * of the matched row into an ObjectSettings. The list methods read only ids and then call
 * GetRepositoryObject once per id to load the full row. When a user is given, counting and listing
 * run two queries and combine them: first that user's Private objects, then the Public objects of
 * every user. A parent of -2 means "no parent filter", and a user below zero means "no user
 * filter" in the list methods.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;

using Norrator.Database;
using Norrator.Settings.Repository;
using Norrator.Utility;

namespace Norrator.Settings
{
  public partial class Manager
  {
    /// <summary>
    /// Get information of an object by id
    /// </summary>
    /// <param name="id">Object id</param>
    /// <param name="parent">Object parent, -2 means parent was not selected</param>
    /// <param name="getParentName">Define if get parent name (true) or not</param>
    public ObjectSettings GetRepositoryObject(int id, int parent = -2, bool getParentName = false)
    {
      Log.General.Detailed(string.Format("{0} {1} {2} {3}", Language.Resource.Loading, Language.Resource.Entry.ToLower(), id, parent));
      // When no row matches, this new ObjectSettings is returned unchanged, not null, so callers
      // must tell "not found" from the values it holds.
      ObjectSettings objectRepository = new ObjectSettings();
      List<System.Collections.Generic.KeyValuePair<string, SQLData>> parameters = new List<System.Collections.Generic.KeyValuePair<string, SQLData>>();
      // The id travels as text, and the Integer DataType marks how the engine should treat it.
      parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("id", new SQLData() { DataType = DataType.Integer, Value = id.ToString() }));

      // -2 is the "not selected" sentinel. Any greater value, including -1 and 0, adds a parent
      // equality condition. For example, parent = 0 gives the conditions id = value and parent =
      // 0.
      if (parent > -2)
      {
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("parent", new SQLData() { DataType = DataType.Integer, Value = parent.ToString() }));
      }

      // AllObjects selects every column. The using block disposes the reader before any
      // parent-name query runs.
      using (DbDataReader reader = _engine.ExecuteReader(new SQLSelectCommand { Table = "repository", AllObjects = true, Where = parameters }))
      {
        // Each row overwrites every field, so if several rows matched, the values from the last
        // row read are the ones kept.
        while (reader.Read())
        {
          objectRepository.Id = Convert.ToInt32(reader["Id"]);
          // The stored integer is cast straight to the enum with no check that it names a defined
          // member.
          objectRepository.Type = (ObjectType)Convert.ToInt32(reader["type"]);
          objectRepository.Name = reader["name"].ToString();
          objectRepository.Path = reader["path"].ToString();
          // Dates are stored as text in day/month/year 24-hour form. ParseExact with the invariant
          // culture throws FormatException for any stored text in a different layout.
          objectRepository.CreateDate = DateTime.ParseExact(reader["createDate"].ToString(), "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
          objectRepository.ModifiedDate = DateTime.ParseExact(reader["modifiedDate"].ToString(), "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
          // The column is turned into a string before conversion. A DB null becomes an empty
          // string, and Convert.ToInt32 throws FormatException on it.
          objectRepository.User = Convert.ToInt32(reader["user"].ToString());
          objectRepository.Parent = Convert.ToInt32(reader["parent"].ToString());
          objectRepository.Description = reader["description"].ToString();
          objectRepository.Length = Convert.ToInt32(reader["length"].ToString());
          objectRepository.Checksum = reader["checksum"].ToString();
          objectRepository.History = Convert.ToInt32(reader["history"].ToString());
          objectRepository.Hits = Convert.ToInt32(reader["hits"].ToString());
          objectRepository.SubType = (ObjectSubType)Convert.ToInt32(reader["subType"]);
          objectRepository.SpecialType = (ObjectSpecialType)Convert.ToInt32(reader["specialType"]);
        }
      }

      // Costs a second query, and Parent holds whatever the loop left, including its initial value
      // when no row was read.
      if (getParentName)
        objectRepository.ParentName = GetRepositoryObjectName(objectRepository.Parent);

      return objectRepository;
    }

    /// <summary>
    /// Get repository object name
    /// </summary>
    /// <param name="id">Object id</param>
    public string GetRepositoryObjectName(int id)
    {
      Log.General.Detailed(string.Format("{0} {1} {2}", Language.Resource.Loading, Language.Resource.Entry.ToLower(), id));
      // Stays empty when no row matches, so an empty result means either "not found" or a stored
      // empty name.
      string name_objectRepositoryName = string.Empty;
      List<System.Collections.Generic.KeyValuePair<string, SQLData>> parameters = new List<System.Collections.Generic.KeyValuePair<string, SQLData>>();
      parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("id", new SQLData() { DataType = DataType.Integer, Value = id.ToString() }));

      // Only the name column is selected, which keeps this lookup lighter than
      // GetRepositoryObject.
      using (DbDataReader reader = _engine.ExecuteReader(new SQLSelectCommand() 
        { Table = "repository", Objects = new System.Collections.Generic.List<string> { "name" }, Where = parameters }))
      {
        while (reader.Read())
        {
          name_objectRepositoryName = reader["name"].ToString();
        }
      }

      return name_objectRepositoryName;
    }

    /// <summary>
    /// Get information of an object by using its name
    /// </summary>
    /// <param name="name">Object name</param>
    /// <param name="userId">User id</param>
    /// <param name="parent">Object parent id</param>
    /// <param name="subType">SubType to find, ObjectSubType.Private filters by user</param>
    public ObjectSettings GetRepositoryObjectByName(string name, int userId, int parent = -2, ObjectSubType subType = ObjectSubType.Private)
    {
      Log.General.Detailed(string.Format("{0} {1} {2} {3} {4}", Language.Resource.Loading, Language.Resource.Entry.ToLower(), name, userId, parent));
      ObjectSettings objectRepository = new ObjectSettings();
      List<System.Collections.Generic.KeyValuePair<string, SQLData>> parameters = new List<System.Collections.Generic.KeyValuePair<string, SQLData>>();
      // Name is an exact Text match here, unlike the Like filter used for folder listings.
      parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("name", new SQLData() { DataType = DataType.Text, Value = name }));

      // Only a Private lookup is restricted to the user. Any other subType matches the name across
      // all users, restricted to that subType. When several rows match, the last row read is
      // returned.
      if (subType == ObjectSubType.Private)
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("user", new SQLData() { DataType = DataType.Integer, Value = userId.ToString() }));
      else
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("subType", new SQLData() { DataType = DataType.Integer, Value = ((int)subType).ToString() }));

      // Same -2 sentinel as in GetRepositoryObject: any value above it restricts the lookup to
      // that parent.
      if (parent > -2)
      {
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("parent", new SQLData() { DataType = DataType.Integer, Value = parent.ToString() }));
      }

      // Columns are copied exactly as in GetRepositoryObject, so the same date format and
      // null-conversion rules apply.
      using (DbDataReader reader = _engine.ExecuteReader(new SQLSelectCommand { Table = "repository", AllObjects = true, Where = parameters }))
      {
        while (reader.Read())
        {
          objectRepository.Id = Convert.ToInt32(reader["Id"]);
          objectRepository.Type = (ObjectType)Convert.ToInt32(reader["type"]);
          objectRepository.Name = reader["name"].ToString();
          objectRepository.Path = reader["path"].ToString();
          objectRepository.CreateDate = DateTime.ParseExact(reader["createDate"].ToString(), "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
          objectRepository.ModifiedDate = DateTime.ParseExact(reader["modifiedDate"].ToString(), "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
          objectRepository.User = Convert.ToInt32(reader["user"].ToString());
          objectRepository.Parent = Convert.ToInt32(reader["parent"].ToString());
          objectRepository.Description = reader["description"].ToString();
          objectRepository.Length = Convert.ToInt32(reader["length"].ToString());
          objectRepository.Checksum = reader["checksum"].ToString();
          objectRepository.History = Convert.ToInt32(reader["history"].ToString());
          objectRepository.Hits = Convert.ToInt32(reader["hits"].ToString());
          objectRepository.SubType = (ObjectSubType)Convert.ToInt32(reader["subType"]);
          objectRepository.SpecialType = (ObjectSpecialType)Convert.ToInt32(reader["specialType"]);
        }
      }

      return objectRepository;
    }

    /// <summary>
    /// Get count of repository objects per user
    /// </summary>
    /// <param name="type">Object type, ObjectType.All for all types</param>
    /// <param name="userId">User id</param>
    /// <param name="parent">Object parent id</param>
    public int GetRepositoryObjectsCount(ObjectType type, int userId, int parent = -2)
    {
      // Result is the sum of two counts that share the same type and parent filters: the given
      // user's Private objects plus the Public objects of all users.
      Log.General.Detailed(string.Format("{0} {1} {2} {3} {4}", Language.Resource.Loading, Language.Resource.Entry, type, userId, parent));
      List<System.Collections.Generic.KeyValuePair<string, SQLData>> parameters = new List<System.Collections.Generic.KeyValuePair<string, SQLData>>();
      parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("user", new SQLData() { DataType = DataType.Integer, Value = userId.ToString() }));
      // Restricting the first count to Private means a Public object owned by the same user is
      // counted only once, by the second query.
      parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("subType", new SQLData() { DataType = DataType.Integer, Value = ((int)ObjectSubType.Private).ToString() }));

      if (type != ObjectType.All)
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("type", new SQLData() { DataType = DataType.Integer, Value = ((int)type).ToString() }));

      if (parent > -2)
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("parent", new SQLData() { DataType = DataType.Integer, Value = parent.ToString() }));

      // CountObjects turns the select into a row count, which is returned as an int.
      int countUser = _engine.ExecuteScalarReturnInt(new SQLSelectCommand { Table = "repository", CountObjects = true, Where = parameters });

      // The list is reused, so it is cleared and rebuilt without the user condition. That lets
      // Public objects from any owner be counted. Example: the user has 3 Private objects and the
      // repository holds 5 Public ones, so the result is 8.
      parameters.Clear();
      parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("subType", new SQLData() { DataType = DataType.Integer, Value = ((int)ObjectSubType.Public).ToString() }));

      if (type != ObjectType.All)
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("type", new SQLData() { DataType = DataType.Integer, Value = ((int)type).ToString() }));

      if (parent > -2)
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("parent", new SQLData() { DataType = DataType.Integer, Value = parent.ToString() }));

      // userId is never checked here, so a negative id still filters the Private part by that id.
      return countUser + _engine.ExecuteScalarReturnInt(new SQLSelectCommand { Table = "repository", CountObjects = true, Where = parameters });
    }

    /// <summary>
    /// Get count of repository objects per user
    /// </summary>
    /// <param name="userId">User id</param>
    public int GetRepositoryObjectsCountForUser(int userId)
    {
      Log.General.Detailed(string.Format("{0} {1} {2}", Language.Resource.Loading, Language.Resource.Entry, userId));
      // Unlike GetRepositoryObjectsCount, this counts every row owned by the user, whatever its
      // subType, type or parent, in one query.
      List<System.Collections.Generic.KeyValuePair<string, SQLData>> parameters = new List<System.Collections.Generic.KeyValuePair<string, SQLData>>();
      parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("user", new SQLData() { DataType = DataType.Integer, Value = userId.ToString() }));
      return _engine.ExecuteScalarReturnInt(new SQLSelectCommand { Table = "repository", CountObjects = true, Where = parameters });
    }

    /// <summary>
    /// Get repository objects
    /// </summary>
    /// <param name="type">Object type, ObjectType.All for all types or folder only type</param>
    /// <param name="userId">User id</param>
    /// <param name="exclude">Type excluded or included?</param>
    public List<ObjectSettings> GetRepositoryObjects(ObjectType type, int userId, bool exclude = false)
    {
      Log.General.Detailed(string.Format("{0} {1} {2} {3}", Language.Resource.Loading, Language.Resource.Entry, type, userId));
      List<ObjectSettings> objects = new List<ObjectSettings>();
      List<System.Collections.Generic.KeyValuePair<string, SQLData>> parameters = new List<System.Collections.Generic.KeyValuePair<string, SQLData>>();

      // A userId of -1 or less adds no user or subType condition. One query then returns objects
      // of every user and subType, and the Public pass below is skipped, so no row is listed
      // twice.
      if (userId > -1)
      {
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("user", new SQLData() { DataType = DataType.Integer, Value = userId.ToString() }));
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("subType", new SQLData() { DataType = DataType.Integer, Value = ((int)ObjectSubType.Private).ToString() }));
      }

      if (type != ObjectType.All)
      {
        // With exclude set, the type condition becomes "not equal", so every type except the given
        // one is returned. When type is All, exclude has no effect.
        if (exclude)
          parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("type", new SQLData() { DataType = DataType.Integer, Value = ((int)type).ToString(), NotEqual = true }));
        else
          parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("type", new SQLData() { DataType = DataType.Integer, Value = ((int)type).ToString() }));
      }

      // Reused holder. Each row's Id is only used to call GetRepositoryObject, whose result
      // replaces the holder.
      ObjectSettings objectRepository;
      using (DbDataReader reader = _engine.ExecuteReader(new SQLSelectCommand { Table = "repository", AllObjects = true, Where = parameters }))
      {
        while (reader.Read())
        {
          objectRepository = new ObjectSettings();
          objectRepository.Id = Convert.ToInt32(reader["Id"]);
          // Runs one extra query per row while this reader is still open. It uses the default
          // parent and no parent name, so ParentName is not filled in the listed objects.
          objectRepository = GetRepositoryObject(objectRepository.Id);
          objects.Add(objectRepository);
        }
      }

      //public
      if (userId > -1)
      {
        // The second pass repeats the type condition, including the NotEqual form when exclude is
        // set, but drops the user condition so Public objects of every user are added.
        parameters.Clear();
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("subType", new SQLData() { DataType = DataType.Integer, Value = ((int)ObjectSubType.Public).ToString() }));

        if (type != ObjectType.All)
        {
          if (exclude)
            parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("type", new SQLData() { DataType = DataType.Integer, Value = ((int)type).ToString(), NotEqual = true }));
          else
            parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("type", new SQLData() { DataType = DataType.Integer, Value = ((int)type).ToString() }));
        }

        using (DbDataReader reader = _engine.ExecuteReader(new SQLSelectCommand { Table = "repository", AllObjects = true, Where = parameters }))
        {
          while (reader.Read())
          {
            objectRepository = new ObjectSettings();
            objectRepository.Id = Convert.ToInt32(reader["Id"]);
            objectRepository = GetRepositoryObject(objectRepository.Id);
            objects.Add(objectRepository);
          }
        }
      }

      // Private objects come first, in the order they were read, followed by the Public ones.
      return objects;
    }

    /// <summary>
    /// Get repository objects inside a folder by using the folder's id
    /// </summary>
    /// <param name="type">Object type, ObjectType.All for all types</param>
    /// <param name="parent">Parent id</param>
    /// <param name="user">User Id</param>
    /// <param name="withCounter">Get counter of each object</param>
    /// <param name="filter">Get files whose name is like *filter*</param>
    public List<ObjectSettings> GetRepositoryObjectsInFolder(ObjectType type, int parent, int user = -1, bool withCounter = false, string filter = null)
    {
      Log.General.Detailed(string.Format("{0} {1} {2} {3} {4}", Language.Resource.Loading, Language.Resource.Entry, parent, type, user));
      List<ObjectSettings> objects = new List<ObjectSettings>();
      List<System.Collections.Generic.KeyValuePair<string, SQLData>> parameters = new List<System.Collections.Generic.KeyValuePair<string, SQLData>>();
      // The parent condition is always applied. This method has no -2 sentinel, so a value like -1
      // looks for rows whose parent is -1.
      parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("parent", new SQLData() { DataType = DataType.Integer, Value = parent.ToString() }));

      // The default user of -1 gives a single query over all users and subTypes, with no Public
      // pass.
      if (user > -1)
      {
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("user", new SQLData() { DataType = DataType.Integer, Value = user.ToString() }));
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("subType", new SQLData() { DataType = DataType.Integer, Value = ((int)ObjectSubType.Private).ToString() }));
      }

      if (type != ObjectType.All)
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("type", new SQLData() { DataType = DataType.Integer, Value = ((int)type).ToString() }));

      // Only null skips the name condition. An empty string still adds a Like condition on the
      // name.
      if (filter != null)
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("name", new SQLData() { DataType = DataType.Text, Value = filter, Like = true }));

      using (DbDataReader reader = _engine.ExecuteReader(new SQLSelectCommand { Table = "repository", AllObjects = true, Where = parameters }))
      {
        while (reader.Read())
        {
          ObjectSettings objectRepository = new ObjectSettings();
          objectRepository.Id = Convert.ToInt32(reader["Id"]);
          // Each listed object is reloaded in full by id, which costs one query per row.
          objectRepository = GetRepositoryObject(objectRepository.Id);

          if (withCounter)
          {
            // Children counts the entries directly under this object with the same type and user
            // as the listing. The user value is passed as is, so when it is -1 the Private part of
            // that count is restricted to user -1.
            objectRepository.Children = GetRepositoryObjectsCount(type, user, objectRepository.Id);
            // Called once per object, so withCounter adds at least three queries for each listed
            // entry.
            objectRepository.SharesCount = GetRepositorySharesCount(objectRepository.Id);
          }

          objects.Add(objectRepository);
        }
      }

      //public
      if (user > -1)
      {
        // The conditions are rebuilt for the Public pass: the same parent, type and name filter,
        // with Public in place of the user and Private conditions.
        parameters.Clear();
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("parent", new SQLData() { DataType = DataType.Integer, Value = parent.ToString() }));
        parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("subType", new SQLData() { DataType = DataType.Integer, Value = ((int)ObjectSubType.Public).ToString() }));

        if (type != ObjectType.All)
          parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("type", new SQLData() { DataType = DataType.Integer, Value = ((int)type).ToString() }));

        if (filter != null)
          parameters.Add(new System.Collections.Generic.KeyValuePair<string, SQLData>("name", new SQLData() { DataType = DataType.Text, Value = filter, Like = true }));

        using (DbDataReader reader = _engine.ExecuteReader(new SQLSelectCommand { Table = "repository", AllObjects = true, Where = parameters }))
        {
          while (reader.Read())
          {
            ObjectSettings objectRepository = new ObjectSettings();
            objectRepository.Id = Convert.ToInt32(reader["Id"]);
            objectRepository = GetRepositoryObject(objectRepository.Id);

            // The counters are computed the same way as for the Private entries, so both halves of
            // the list carry comparable Children and SharesCount values.
            if (withCounter)
            {
              objectRepository.Children = GetRepositoryObjectsCount(type, user, objectRepository.Id);
              objectRepository.SharesCount = GetRepositorySharesCount(objectRepository.Id);
            }

            objects.Add(objectRepository);
          }
        }
      }

      // Private entries for the folder come first, then the Public ones.
      return objects;
    }
  }
}
