/*
 * Checks a username and password against an LDAP directory by binding as that user and looking the
 * account up by its account name, and keeps the found name, mail and home folder in public
 * properties. ValidateCredentials and EnumerateChildren share one directory entry field. Each call
 * that gets a target disposes the previous entry and opens a new one, and EnumerateChildren with
 * an empty key walks whatever entry the last call left. GetGroups opens and disposes its own
 * entry. Every value put into a search filter first goes through EscapeLdapFilterValue.
 */
using Microsoft.Win32.SafeHandles;
using Norrator.Settings.Users;
using Norrator.Utility;
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Runtime.ConstrainedExecution;
using System.Text;

namespace Norrator.Settings.SSO
{
    /// <summary>
    /// An instance keeps state between calls: the properties filled by a successful
    /// ValidateCredentials and the directory entry that EnumerateChildren may reuse.
    /// </summary>
    public class AD
    {
        /// <summary>
        /// Describes one child of a directory entry: its display name and whether it has children
        /// of its own.
        /// </summary>
        public class ADEntry
        {
            public ADEntry(string name, bool folder)
            {
                Name = name;
                Folder = folder;
            }

            public string Name { get; set; }
            /// <summary>
            /// True when the child had at least one child of its own at the moment it was
            /// enumerated.
            /// </summary>
            public bool Folder { get; set; }
        }

        // ------ Private Variables
        private DirectoryEntry m_DirectoryEntry;

        // ------ Public Properties ------
        public string AdsPath { get; set; }
        /// <summary>
        /// These properties are only assigned when the matching attribute is present, and they are
        /// never cleared. On a reused instance, a missing attribute therefore leaves the value from
        /// an earlier successful call.
        /// </summary>
        public string UserHomefolder { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        public string UserEmail { get; set; }
        /// <summary>
        /// Holds either the resource key set when no account matches or the message of a caught
        /// exception.
        /// </summary>
        public string LastError { get; set; }

        /// <summary>
        /// Validate the username/password login to Active Directory
        /// </summary>
        /// <param name="server">Active Directory Server</param>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        /// <param name="domain">Active Directory Domain</param>
        /// <returns>Validity of username/password</returns>
        public bool ValidateCredentials(string server, string username, string password, string domain, string filterUsername = null)
        {
            // With domain "CORP" and username "jdoe" the bind name is "CORP\jdoe". An empty or
            // null domain passes the username through unchanged.
            string fullusername = (string.IsNullOrEmpty(domain)) ? username : domain + @"\" + username;
            try
            {
                // clean up
                if (m_DirectoryEntry != null)
                {
                    // The old entry is disposed before it is replaced, so repeated validations on
                    // one instance do not keep earlier binds open.
                    m_DirectoryEntry.Dispose();
                    m_DirectoryEntry = null;
                }

                // Connect to the directory and configure the searcher
                m_DirectoryEntry = new DirectoryEntry(@"LDAP://" + server, fullusername, password);
                // Mono's DirectoryEntry has no NativeObject (NotImplementedException): there the searcher binds when it searches
                try { object nativeObject = m_DirectoryEntry.NativeObject; } catch (NotImplementedException) { }
                DirectorySearcher searcher = new DirectorySearcher(m_DirectoryEntry);
                try
                {
                    // filterUsername lets the lookup target an account other than the one used to
                    // bind; null falls back to username. A username of "a*b" becomes the filter
                    // "(SAMACCOUNTNAME=a\2ab)", so the asterisk cannot act as a wildcard.
                    searcher.Filter = "(SAMACCOUNTNAME=" + EscapeLdapFilterValue(filterUsername == null ? username : filterUsername) + ")";
                    searcher.PropertiesToLoad.Add("name");
                    searcher.PropertiesToLoad.Add("givenName");
                    searcher.PropertiesToLoad.Add("sn");
                    searcher.PropertiesToLoad.Add("memberOf");
                    searcher.PropertiesToLoad.Add("mail");
                    searcher.PropertiesToLoad.Add("homedirectory");

                    // Search for the user
                    SearchResult result = searcher.FindOne();
                    // A bind that succeeds but finds no matching account still fails validation.
                    // Bind errors instead arrive as exceptions in the outer catch.
                    if (result == null)
                    {
                        LastError = "ad_validatecredentials_notfound";
                        return false;
                    }

                    // Save the path of the user
                    if (result.Properties["adspath"] != null && result.Properties["adspath"].Count > 0)
                        AdsPath = result.Properties["adspath"][0].ToString();

                    // Each attribute is copied only when it exists with at least one value, and
                    // only its first value is kept.
                    if (result.Properties["name"] != null && result.Properties["name"].Count > 0)
                        FullName = result.Properties["name"][0].ToString();

                    if (result.Properties["givenName"] != null && result.Properties["givenName"].Count > 0)
                        FirstName = result.Properties["givenName"][0].ToString();

                    if (result.Properties["sn"] != null && result.Properties["sn"].Count > 0)
                        LastName = result.Properties["sn"][0].ToString();

                    if (result.Properties["mail"] != null && result.Properties["mail"].Count > 0)
                        UserEmail = result.Properties["mail"][0].ToString();

                    if (result.Properties["homedirectory"] != null && result.Properties["homedirectory"].Count > 0)
                        UserHomefolder = result.Properties["homedirectory"][0].ToString();

                    // Signal result and authentication detail
                    return true;
                }
                finally
                {
                    // Under Mono the searcher's Dispose disconnects through the Novell LDAP client, whose shutdown at times
                    // throws a NullReferenceException (a race with its reader thread) after the search has answered: the answer stands
                    try { searcher.Dispose(); } catch (NullReferenceException) { }
                }
            }
            catch (Exception ex)
            {
                // Any failure (a rejected bind, an unreachable server, or a search error) ends
                // here with false and the exception text in LastError.
                LastError = ex.Message;
                return false;
            }
        }

        public Dictionary<string, ADEntry> EnumerateChildren(string key, string username, string password, string domain)
        {
            var items = new Dictionary<string, ADEntry>();

            if (!string.IsNullOrEmpty(key))
            {
                // clean up
                if (m_DirectoryEntry != null)
                {
                    m_DirectoryEntry.Dispose();
                    m_DirectoryEntry = null;
                }
                // Connect to the directory and configure the searcher
                m_DirectoryEntry = new DirectoryEntry(key, domain + @"\" + username, password);
            }

            foreach (DirectoryEntry childDirectory in m_DirectoryEntry.Children)
            {
                // Folder is decided by whether the child's own children enumerator yields a first
                // item.
                items.Add(childDirectory.Path, new ADEntry(childDirectory.Name, childDirectory.Children.GetEnumerator().MoveNext()));
            }

            return items;
        }

        /// <summary>
        /// Returns the memberOf values of the user whose distinguished name is userDn. Errors are
        /// logged rather than thrown, and whatever was collected before the error is returned,
        /// which can be an empty list.
        /// </summary>
        public List<string> GetGroups(string server, string domain, string username, string password, string userDn)
        {
            var groups = new List<string>();
            try
            {
                string userName = (string.IsNullOrEmpty(domain)) ? username : domain + @"\" + username;

                using (var ent = new DirectoryEntry("LDAP://" + server, userName, password))
                {
                    // Connect to the directory and configure the searcher
                    try { object nativeObject = ent.NativeObject; } catch (NotImplementedException) { }
                    using (var ds = new DirectorySearcher(ent))
                    {
                        // objectCategory limits matches to user objects. Escaping keeps
                        // parentheses or asterisks inside the DN from changing the filter's
                        // structure.
                        ds.Filter = String.Format("(&(objectCategory=user)(distinguishedName={0}))", EscapeLdapFilterValue(userDn));
                        ds.SearchScope = SearchScope.Subtree;
                        ds.PropertiesToLoad.Add("memberOf");

                        // Search for the user
                        using (var results = ds.FindAll())
                        {
                            foreach (SearchResult result in results)
                            {
                                // memberOf is multi-valued, so a user in three groups adds three
                                // strings.
                                if (result.Properties["memberOf"] != null && result.Properties["memberOf"].Count > 0)
                                    foreach (object group in result.Properties["memberOf"])
                                        groups.Add(group.ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.General.Error(ex.Message);
            }

            return groups;
        }

        /// <summary>
        /// Replaces the five characters with special meaning in LDAP filter values by a backslash
        /// and two hex digits, following RFC 4515. For example, "a(b)" becomes "a\28b\29". Null or
        /// empty input is returned as it is.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;

            var builder = new StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                    // The backslash is escaped as well, so any backslash already in the input is
                    // matched literally rather than read as the start of an escape.
                    case '\\':
                        builder.Append(@"\5c");
                        break;
                    case '*':
                        builder.Append(@"\2a");
                        break;
                    case '(':
                        builder.Append(@"\28");
                        break;
                    case ')':
                        builder.Append(@"\29");
                        break;
                    case '\0':
                        builder.Append(@"\00");
                        break;
                    default:
                        builder.Append(c);
                        break;
                }
            }
            return builder.ToString();
        }
    }
}
