/*
 * Translates a caller-built description of a database statement into the settings manager's typed
 * SQL command objects, then hands those objects to the shared MyData.settingsManager to run.
 * SQLGenericCommand holds every possible clause in one object. Its Type picks which converter
 * runs, and each converter copies only the clauses that statement kind uses. ExecuteQuery sends
 * one converted command and returns the reader. ExecuteNonQuery converts a whole batch first and
 * submits it in a single call.
 */
using Norrator.Settings;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace Norrator.SDK.Modules
{
    public class Database
    {
        /// <summary>
        /// Each value selects one converter in toCommand, so a new value needs a matching case
        /// there or it converts to null.
        /// </summary>
        public enum SQLGenericCommandType
        {
            Alter,
            Create,
            Delete,
            Insert,
            Replace,
            Select,
            Update
        }

        /// <summary>
        /// One mutable holder for every clause kind, so the same instance can be filled for any
        /// statement. Clauses the chosen Type does not use are left out of the converted command
        /// rather than rejected.
        /// </summary>
        public class SQLGenericCommand
        {
            public string Table = string.Empty;
            /// <summary>
            /// Read only by the Alter conversion.
            /// </summary>
            public List<KeyValuePair<string, SDK.Database.SQLData>> Add = new List<KeyValuePair<string, SDK.Database.SQLData>>();
            /// <summary>
            /// Read by the Create, Insert, Replace and Update conversions.
            /// </summary>
            public List<KeyValuePair<string, SDK.Database.SQLData>> Columns = new List<KeyValuePair<string, SDK.Database.SQLData>>();
            /// <summary>
            /// Read by the Delete, Replace, Select and Update conversions; an empty list adds no
            /// conditions to the converted command.
            /// </summary>
            public List<KeyValuePair<string, SDK.Database.SQLData>> Where = new List<KeyValuePair<string, SDK.Database.SQLData>>();
            /// <summary>
            /// Read only by the Select conversion.
            /// </summary>
            public List<KeyValuePair<string, SDK.Database.SQLData>> Order = new List<KeyValuePair<string, SDK.Database.SQLData>>();
            /// <summary>
            /// Only the Select conversion reads this list and the four flags below.
            /// </summary>
            public List<string> Objects = new List<string>();
            public bool AllObjects = false, CountObjects = false, LastInsertedId = false, LastInsertedIdFromTable = false;
            /// <summary>
            /// Defaults to Select, so an instance whose Type is never set converts as a select.
            /// </summary>
            public SQLGenericCommandType Type = SQLGenericCommandType.Select;

            /// <summary>
            /// Dispatches on Type. For a value outside the declared members, such as
            /// (SQLGenericCommandType)99, no case matches, command stays null, and null is returned
            /// to the caller.
            /// </summary>
            public Norrator.Settings.Manager.SQLCommand toCommand()
            {
                Norrator.Settings.Manager.SQLCommand command = null;

                switch (this.Type)
                {
                    case SQLGenericCommandType.Alter:
                        command = this.toAlterCommand();
                        break;
                    case SQLGenericCommandType.Create:
                        command = this.toCreateCommand();
                        break;
                    case SQLGenericCommandType.Delete:
                        command = this.toDeleteCommand();
                        break;
                    case SQLGenericCommandType.Insert:
                        command = this.toInsertCommand();
                        break;
                    case SQLGenericCommandType.Replace:
                        command = this.toReplaceCommand();
                        break;
                    case SQLGenericCommandType.Select:
                        command = this.toSelectCommand();
                        break;
                    case SQLGenericCommandType.Update:
                        command = this.toUpdateCommand();
                        break;
                }

                return command;
            }

            public Norrator.Settings.Manager.SQLAlterCommand toAlterCommand()
            {
                Norrator.Settings.Manager.SQLAlterCommand command = new Norrator.Settings.Manager.SQLAlterCommand();

                command.Table = this.Table;
                // Each key/value pair is converted with toSQLData and appended in list order after
                // whatever the new command already holds.
                command.Add.AddRange(this.Add.Select(x => x.toSQLData()));

                return command;
            }
            public Norrator.Settings.Manager.SQLCreateCommand toCreateCommand()
            {
                Norrator.Settings.Manager.SQLCreateCommand command = new Norrator.Settings.Manager.SQLCreateCommand();

                command.Table = this.Table;
                command.Columns.AddRange(this.Columns.Select(x => x.toSQLData()));

                return command;
            }
            public Norrator.Settings.Manager.SQLDeleteCommand toDeleteCommand()
            {
                Norrator.Settings.Manager.SQLDeleteCommand command = new Norrator.Settings.Manager.SQLDeleteCommand();

                command.Table = this.Table;
                command.Where.AddRange(this.Where.Select(x => x.toSQLData()));

                return command;
            }
            public Norrator.Settings.Manager.SQLInsertCommand toInsertCommand()
            {
                Norrator.Settings.Manager.SQLInsertCommand command = new Norrator.Settings.Manager.SQLInsertCommand();

                command.Table = this.Table;
                command.Columns.AddRange(this.Columns.Select(x => x.toSQLData()));

                return command;
            }
            public Norrator.Settings.Manager.SQLReplaceCommand toReplaceCommand()
            {
                Norrator.Settings.Manager.SQLReplaceCommand command = new Norrator.Settings.Manager.SQLReplaceCommand();

                command.Table = this.Table;
                // Replace carries both Columns and Where, unlike Insert, which ignores Where.
                command.Columns.AddRange(this.Columns.Select(x => x.toSQLData()));
                command.Where.AddRange(this.Where.Select(x => x.toSQLData()));

                return command;
            }
            public Norrator.Settings.Manager.SQLSelectCommand toSelectCommand()
            {
                Norrator.Settings.Manager.SQLSelectCommand command = new Norrator.Settings.Manager.SQLSelectCommand();

                // The flags are copied without any consistency check, so conflicting settings
                // reach the settings manager as given.
                command.AllObjects = this.AllObjects;
                command.CountObjects = this.CountObjects;
                command.LastInsertedId = this.LastInsertedId;
                command.LastInsertedIdFromTable = this.LastInsertedIdFromTable;
                command.Table = this.Table;
                // Objects are plain strings and are copied as they are, unlike the pair lists,
                // which go through toSQLData.
                command.Objects.AddRange(this.Objects);
                command.Order.AddRange(this.Order.Select(x => x.toSQLData()));
                command.Where.AddRange(this.Where.Select(x => x.toSQLData()));

                return command;
            }
            public Norrator.Settings.Manager.SQLUpdateCommand toUpdateCommand()
            {
                Norrator.Settings.Manager.SQLUpdateCommand command = new Norrator.Settings.Manager.SQLUpdateCommand();

                command.Table = this.Table;
                command.Columns.AddRange(this.Columns.Select(x => x.toSQLData()));
                command.Where.AddRange(this.Where.Select(x => x.toSQLData()));

                return command;
            }
        }

        /// <summary>
        /// Converts the single command and returns the settings manager's reader directly. Nothing
        /// here disposes the reader, and a null from toCommand is passed on unchanged.
        /// </summary>
        public static DbDataReader ExecuteQuery(SQLGenericCommand command)
        {
            return MyData.settingsManager.ExecuteQuery(command.toCommand());
        }

        /// <summary>
        /// Converts every command before any is submitted, so an exception during conversion, such
        /// as one from a null entry, stops the batch before the settings manager sees it. List
        /// order is kept, an empty list is forwarded as an empty batch, and the returned int is
        /// whatever the manager reports.
        /// </summary>
        public static int ExecuteNonQuery(List<SQLGenericCommand> commands)
        {
            List<Norrator.Settings.Manager.SQLCommand> sql_commands = new List<Norrator.Settings.Manager.SQLCommand>();
            foreach (SQLGenericCommand command in commands)
            {
                sql_commands.Add(command.toCommand());
            }

            return MyData.settingsManager.ExecuteNonQuery(sql_commands);
        }
    }
}
