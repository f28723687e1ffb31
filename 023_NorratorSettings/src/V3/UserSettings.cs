/*
 * Builds one user's settings from setting lines, reading scalar values from the user section and
 * then one PermissionSettings per index up to permission_count. All values are exposed through
 * read-only properties, and the constructor creates the permission list before filling it.
 */
using System;
using System.Collections.Generic;

namespace Norrator.Settings.V3
{
    public class UserSettings
    {
        #region Properties
        public bool Active { get { return _Active; } }
        public string Guid { get { return _Guid; } }
        public string Name { get { return _Name; } }
        public string Description { get { return _Description; } }
        public string Groupid { get { return _Groupid; } }
        public bool Group { get { return _Group; } }
        public string Email { get { return _Email; } }
        public string Homefolder { get { return _Homefolder; } }
        public string Authenticationserver { get { return _Authenticationserver; } }
        public string Password { get { return _Password; } }
        public int Authentication { get { return _Authentication; } }
        /// <summary>
        /// Equals PermissionsList.Count after a successful construction, since each index from 0 to
        /// the count minus one adds exactly one entry.
        /// </summary>
        public int PermissionsCount { get { return _PermissionsCount; } }
        /// <summary>
        /// The same list instance is returned each time, so callers can change its contents.
        /// </summary>
        public List<PermissionSettings> PermissionsList { get { return _PermissionsList; } }
        #endregion

        #region Declarations
        private bool _Active;
        private string _Guid;
        private string _Name;
        private string _Description;
        private string _Groupid;
        private bool _Group;
        private string _Email;
        private string _Homefolder;
        private string _Authenticationserver;
        private string _Password;
        private int _Authentication;
        private int _PermissionsCount;
        private List<PermissionSettings> _PermissionsList;
        #endregion

        #region Constructors
        /// <summary>
        /// Init() must run before Init(settinglines) so the permission list exists before entries
        /// are added.
        /// </summary>
        public UserSettings(string[] settinglines)
        {
            this.Init();
            this.Init(settinglines);
        }
        #endregion

        #region Private Funcions
        private void Init()
        {
            this._PermissionsList = new List<PermissionSettings>();
        }
        /// <summary>
        /// Authentication is parsed outside any try, so a non-numeric value throws from the
        /// constructor. Text fields pass through Extensions.ToPrintable and flags require the exact text "1".
        /// </summary>
        private void Init(string[] e)
        {
            this._Active = IniFile.ReadForStateString("user", "user_active", e).Equals("1");
            this._Name = Extensions.ToPrintable(IniFile.ReadForStateString("user", "user_name", e));
            this._Description = Extensions.ToPrintable(IniFile.ReadForStateString("user", "user_description", e));
            this._Guid = Extensions.ToPrintable(IniFile.ReadForStateString("user", "user_guid", e));
            this._Groupid = Extensions.ToPrintable(IniFile.ReadForStateString("user", "user_group_id", e));
            this._Authentication = Convert.ToInt32(IniFile.ReadForStateString("user", "user_authentication", e));
            this._Group = IniFile.ReadForStateString("user", "user_group", e).Equals("1");
            this._Email = Extensions.ToPrintable(IniFile.ReadForStateString("user", "user_email", e));
            this._Homefolder = Extensions.ToPrintable(IniFile.ReadForStateString("user", "user_homefolder", e));
            this._Authenticationserver = Extensions.ToPrintable(IniFile.ReadForStateString("user", "user_authenticationserver", e));
            this._Password = Extensions.ToPrintable(IniFile.ReadForStateString("user", "user_password", e));

            //Permissions
            this._PermissionsCount = 0;
            // An empty or unparsable permission_count leaves the count at 0 and the list empty.
            try
            {
                string a = IniFile.ReadForStateString("permissionlist", "permission_count", e);
                if (!string.IsNullOrEmpty(a)) _PermissionsCount = Convert.ToInt32(a);
            }
            catch { }

            // Unlike the lists in TemplateSettings, the index is passed as an int; for example, a
            // count of 2 builds entries 0 and 1. An exception from PermissionSettings escapes the
            // constructor.
            for (int n = 0; n < this._PermissionsCount; n++)
            {
                PermissionSettings permission = new PermissionSettings(e, n);
                this._PermissionsList.Add(permission);
            }
        }
        #endregion
    }
}
