namespace Norrator.Settings
{
    /// <summary>
    /// Table and column names of the triggers, installed updates and user sessions, and the
    /// date formats a session's last-used time is read back with (tried in the order Ticks,
    /// Standard, ShortDate, MiddleDate, LongDate). The sessions table is the one Manager's
    /// session methods name "settingsSession".
    /// </summary>
    public static partial class MyData
    {
        public const string _TABLE_NAME_TRIGGERS = "Triggers";
        public const string PK_TRIGGERS = "ID";
        public const string _COLUMN_NAME_TRIGGERS_WORKFLOWID = "WorkflowId";
        public const string _COLUMN_NAME_TRIGGERS_PATHID = "PathId";
        public const string _COLUMN_NAME_TRIGGERS_ORDERINDEX = "OrderIndex";
        public const string _COLUMN_NAME_TRIGGERS_TYPE = "Type";
        public const string _COLUMN_NAME_TRIGGERS_SETTINGS = "Settings";
        public const string _COLUMN_NAME_TRIGGERS_CONNECTIONS = "Connections";

        public const string _TABLE_NAME_UPDATE = "Updates";
        public const string PK_UPDATE = "ID";
        public const string _COLUMN_NAME_UPDATE_NAME = "Name";
        public const string _COLUMN_NAME_UPDATE_VERSION = "Version";
        public const string _COLUMN_NAME_UPDATE_DESCRIPTION = "Description";
        public const string _COLUMN_NAME_UPDATE_INSTALLDATE = "InstallDate";

        public const string _TABLE_NAME_USERSESSIONS = "settingsSession";
        public const string PK_USERSESSIONS = "Id";
        public const string _COLUMN_NAME_USERSESSIONS_USERID = "UserId";
        public const string _COLUMN_NAME_USERSESSIONS_USERTYPE = "UserType";
        public const string _COLUMN_NAME_USERSESSIONS_SESSIONID = "SessionId";
        public const string _COLUMN_NAME_USERSESSIONS_WEBSESSION = "WebSession";
        public const string _COLUMN_NAME_USERSESSIONS_LASTUSED = "LastUsed";

        public const string DateTimeFormat_Ticks = "yyyy-MM-dd HH:mm:ss.FFFFFFF";
        public const string DateTimeFormat_Standard = "yyyy-MM-dd HH:mm:ss";
        public const string DateTimeFormat_ShortDate = "yyyy-MM-dd";
        public const string DateTimeFormat_MiddleDate = "yyyy-MM-dd HH:mm";
        public const string DateTimeFormat_LongDate = "dddd, MMMM dd, yyyy HH:mm:ss";
    }
}
