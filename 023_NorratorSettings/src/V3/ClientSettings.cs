/*
 * Loads one user entry from raw settings lines. Nine scalar keys are read under
 * "Global_WeConnect_User". Then the "Count" key under "Global_WeConnect_User_Permissions" decides
 * how many PermissionSettings objects are built from the same lines. The parameterless Initialize
 * must run first, because it creates the list that the reader fills. Properties are read-only, but
 * PermissionsList hands out the live list.
 */
using System;
using System.Collections.Generic;

namespace Norrator.Settings.V3
{
    public class ClientSettings
    {
        #region Variables

        private bool active;
        private string guid;
        private string name;
        private string description;
        private string groupId;
        private string type;
        private bool isGroup;
        private string ip;
        private int authentication;
        private int permissionsCount;
        private List<PermissionSettings> permissionsList;
        #endregion

        #region Constructor

        /// <summary>
        /// Unlike the other settings readers, the scalar reads here are not inside a try/catch. A
        /// non-numeric Authentication value therefore escapes the constructor as an exception.
        /// </summary>
        public ClientSettings(string[] settinglines)
        {
            Initialize();
            Initialize(settinglines);
        }

        #endregion

        #region Properties

        public bool Active { get { return active; } }
        public string Guid { get { return guid; } }
        public string Name { get { return name; } }
        public string Description { get { return description; } }
        public string Groupid { get { return groupId; } }
        public string Type { get { return type; } }
        public bool Group { get { return isGroup; } }
        public string Ip { get { return ip; } }
        public int Authentication { get { return authentication; } }
        public int PermissionsCount { get { return permissionsCount; } }
        /// <summary>
        /// Returns the same list instance that was filled during construction, so callers that add
        /// or remove entries change this object's state.
        /// </summary>
        public List<PermissionSettings> PermissionsList { get { return permissionsList; } }
        #endregion

        #region Supporting methods

        private void Initialize()
        {
            permissionsList = new List<PermissionSettings>();
        }

        private void Initialize(string[] settinglines)
        {
            // The prefix has no trailing underscore, unlike the other readers, so keys are looked
            // up under whatever form the IniFile.ReadForStateString lookup builds from it.
            string prefix = "Global_WeConnect_User";

            active = IniFile.ReadForStateString(prefix, "Active", settinglines).Equals("True");
            name = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "Name", settinglines));
            description = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "Description", settinglines));
            guid = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "Guid", settinglines));
            groupId = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "GroupId", settinglines));
            // Convert.ToInt32 returns 0 for a null string but throws on empty or non-numeric text.
            authentication = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "Authentication", settinglines));
            isGroup = IniFile.ReadForStateString(prefix, "Group", settinglines).Equals("True");
            ip = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "Ip", settinglines));
            type = Extensions.ToPrintable(IniFile.ReadForStateString(prefix, "Type", settinglines));

            // Starts at zero, so a missing, empty or unparsable count yields an empty permission
            // list instead of failing the load.
            permissionsCount = 0;

            // Any error while reading or converting the count is swallowed by the empty catch
            // below, and permissionsCount stays 0.
            try
            {
                string count = IniFile.ReadForStateString("Global_WeConnect_User_Permissions", "Count", settinglines);
                if (!string.IsNullOrEmpty(count))
                {
                    permissionsCount = System.Convert.ToInt32(count);
                }
            }
            catch { }

            // Each index from 0 to count-1 becomes one PermissionSettings, e.g. Count=3 builds
            // entries 0, 1 and 2; a negative count builds none. Exceptions from the
            // PermissionSettings constructor are not caught here.
            for (int i = 0; i < permissionsCount; i++)
            {
                PermissionSettings ps = new PermissionSettings(settinglines, i);
                permissionsList.Add(ps);
            }

        }

        #endregion

    }
}
