/*
 * Holds one user's account record as plain get/set properties. Two pairs of string properties turn
 * the workflow id list and the permission list into one comma-separated string and back. Each
 * AsString getter writes a form that the matching FromString setter parses back into the same
 * list. The constructor gives every field a starting value except Group and OAuth, which stay null
 * until assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Norrator.Settings.Groups;
using Norrator.Settings.OAuth;

namespace Norrator.Settings.Users
{
    public class UserSettings
    {
        /// <summary>
        /// Named values for SubType. SubType is a plain Int32, and its setter accepts any number,
        /// not only these two.
        /// </summary>
        public const int UserSubType_Verification = 1;
        public const int UserSubType_Repository = 16;

        private Int32 _Id;

        public Int32 Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        UserType _Type;

        public UserType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private Int32 _SubType;

        public Int32 SubType
        {
            get { return _SubType; }
            set { _SubType = value; }
        }

        private Int32 _Sid;

        public Int32 Sid
        {
            get { return _Sid; }
            set { _Sid = value; }
        }

        GroupSettings _Group;

        public GroupSettings Group
        {
            get { return _Group; }
            set { _Group = value; }
        }

        Boolean _Status;

        public Boolean Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        String _Username;

        public String Username
        {
            get { return _Username; }
            set { _Username = value; }
        }

        String _Password;

        public String Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        String _Name;

        public String Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        String _Description;

        public String Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        String _Email;

        public String Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        String _HomeFolder;

        public String HomeFolder
        {
            get { return _HomeFolder; }
            set { _HomeFolder = value; }
        }

        private String _ADS;

        public String ADS
        {
            get { return _ADS; }
            set { _ADS = value; }
        }


        List<Int32> _AllowedWorkflows;

        public List<Int32> AllowedWorkflows
        {
            get { return _AllowedWorkflows; }
            // Stores the caller's list reference, not a copy, so later changes to that list show
            // up here. Setting null makes AllowedWorkflowsAsString throw.
            set { _AllowedWorkflows = value; }
        }

        public String AllowedWorkflowsAsString
        {
            get
            {
                // The list [3, 7] gives "3,7", and an empty list gives an empty string, which
                // AllowedWorkflowsFromString turns back into an empty list.
                String Value = String.Join(",", _AllowedWorkflows.ToArray());
                return Value;
            }
        }

        public String AllowedWorkflowsFromString
        {
            set
            {
                // An empty string gives an empty list.
                // Non-numeric entries throw, and the list is then left as it was.
                String[] Aux = value.Split(',');
                // "3,7" splits into ["3","7"] and gives [3, 7]. A trailing comma, as in "3,7,",
                // leaves an empty entry that int.Parse rejects. A null value throws at Split
                // before the length test is reached.
                _AllowedWorkflows = value.Length == 0 ? new List<int>() : Aux.Select(str => int.Parse(str)).ToList();
            }
        }

        Profile _OAuth;

        public Profile OAuth
        {
            get { return _OAuth; }
            set { _OAuth = value; }
        }

        List<UserPermission> _Permissions;

        public List<UserPermission> Permissions
        {
            get { return _Permissions; }
            set { _Permissions = value; }
        }

        public String PermissionsAsString
        {
            get
            {
                // Each permission is written as its enum ToString form, which is the form
                // Enum.Parse in PermissionsFromString reads back.
                String Value = String.Join(",", _Permissions.ToArray());
                return Value;
            }
        }

        public String PermissionsFromString
        {
            set
            {
                // As with the workflow setter, a null value throws here at Split before the
                // empty-string test.
                String[] Aux = value.Split(',');
                // Enum.Parse is case-sensitive here and throws on an unknown name or an empty
                // entry. An empty string gives an empty permission list.
                _Permissions = value.Length == 0 ? new List<UserPermission>() : Aux.Select(str => (UserPermission)Enum.Parse(typeof(UserPermission), str)).ToList();
            }
        }


        public UserSettings()
        {
            Log.General.Debug("");

            // Strings start empty and both lists start empty rather than null, so the AsString
            // getters work on a new object. Id and Sid start at -1, Status at true and SubType at
            // 0, which matches neither subtype constant.
            _Id = -1;
            _Type = UserType.Regular;
            _Status = true;
            _Username = _Password = _Name = _Description = _Email = _HomeFolder = _ADS = String.Empty;
            _AllowedWorkflows = new List<int>();
            _Permissions = new List<UserPermission>();
            _SubType = 0;
            _Sid = -1;
        }
    }
}
