/*
 * Loads group settings from raw settings lines under the fixed prefix "Global_WeConnect_Groups".
 * It also builds a permission list sized by the "Count" key under
 * "Global_WeConnect_Groups_Permissions". The id passed in is only stored and does not select keys.
 * Instances built from the same lines therefore differ only in Id and in the user flag, which
 * picks the name key.
 */
using System;
using System.Collections.Generic;

namespace Norrator.Settings.V3
{
    public class GroupSettings
    {
        #region Variables

        private bool active;
        private int id;
        private bool user;
        private string guid;
        private string name;
        private string description;
        private int type;
        private bool groupPermissions;
        private int permissionsCount;
        private List<PermissionSettings> permissionsList;
        #endregion

        #region Constructor

        /// <summary>
        /// id and user must be assigned before the reader runs, because the user flag decides which
        /// name key is looked up.
        /// </summary>
        public GroupSettings(string[] settinglines, int id, bool user)
        {
            Initialize();
            this.id = id;
            this.user = user;
            Initialize(settinglines);
        }

        #endregion

        #region Properties

        public bool Active { get { return active; } }
        public int Id { get { return id; } }
        /// <summary>
        /// Setting User after construction does not re-read the name; Name keeps the value loaded
        /// with the original flag.
        /// </summary>
        public bool User { get { return user; } set { user = value; } }
        public string Guid { get { return guid; } }
        public string Name { get { return name; } }
        public string Description { get { return description; } }
        public int Type { get { return type; } }
        public bool GroupPermissions { get { return groupPermissions; } }
        public int PermissionsCount { get { return permissionsCount; } }
        public List<PermissionSettings> PermissionsList { get { return permissionsList; } }

        #endregion

        #region Supporting methods

        private void Initialize()
        {
            permissionsList = new List<PermissionSettings>();
        }

        private void Initialize(string[] settinglines)
        {
            string prefix = "Global_WeConnect_Groups";

            active = IniFile.ReadForStateString(prefix, "Active", settinglines).Equals("True");
            // With User true the name comes from "NameUser", otherwise from "Name".
            name = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, User ? "NameUser" : "Name", settinglines));
            description = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "Description", settinglines));
            guid = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "Guid", settinglines));
            // This conversion is not guarded. A non-numeric Type throws out of the constructor,
            // skipping groupPermissions and the permission list.
            type = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "Type", settinglines));
            // groupPermissions is read from the "Group" key.
            groupPermissions = IniFile.ReadForStateString(prefix, "Group", settinglines).Equals("True");

            permissionsCount = 0;

            // A missing, empty or unparsable count is swallowed here and leaves the list empty.
            try
            {
                string count = IniFile.ReadForStateString("Global_WeConnect_Groups_Permissions", "Count", settinglines);
                if (!string.IsNullOrEmpty(count))
                {
                    permissionsCount = System.Convert.ToInt32(count);
                }
            }
            catch { }

            // Builds one PermissionSettings for each index from 0 to count-1, passing only the
            // lines and the index; the group prefix is not handed on.
            for (int i = 0; i < permissionsCount; i++)
            {
                PermissionSettings ps = new PermissionSettings(settinglines, i);
                permissionsList.Add(ps);
            }

        }

        #endregion

    }
}
