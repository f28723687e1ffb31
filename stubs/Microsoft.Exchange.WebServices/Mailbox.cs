// Stands in for the Exchange Web Services managed API's server side: no Exchange server is
// reachable here, so the mailboxes are kept in a local folder, MailboxFolder.Path. Each mailbox is
// a folder there named after its user (the part before '@', without a "DOMAIN\" prefix), holding
// Inbox, SentItems and DeletedItems folders; each item is one MIME message file, <id>.eml, written
// and read through MimeKit.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Exchange.WebServices.Data;
using MimeKit;

namespace Microsoft.Exchange.WebServices
{
    /// <summary>
    /// The folder that holds the mailboxes: appSettings "Exchange.MailboxFolder", by default
    /// ExchangeMailboxes under the common application data folder.
    /// </summary>
    public static class MailboxFolder
    {
        private static string s_Path = Read();

        public static string Path
        {
            get { return s_Path; }
            set { s_Path = value; }
        }

        private static string Read()
        {
            try
            {
                string value = ConfigurationManager.AppSettings["Exchange.MailboxFolder"];
                if (!string.IsNullOrEmpty(value))
                {
                    return value;
                }
            }
            catch (ConfigurationErrorsException)
            {
            }
            return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ExchangeMailboxes");
        }
    }

    internal class Mailbox
    {
        private static readonly Regex s_SizeTerm = new Regex(@"^System\.Message\.Size:(<=|>=|<|>|=)?(\d+)$", RegexOptions.IgnoreCase);

        private readonly string m_Folder;
        private readonly string m_User;

        internal Mailbox(string key, string user)
        {
            m_Folder = Path.Combine(MailboxFolder.Path, key);
            m_User = user;
        }

        /// <summary>
        /// The mailbox folder name of a user or address, or null when it names none.
        /// </summary>
        internal static string Key(string user)
        {
            if (string.IsNullOrEmpty(user))
            {
                return null;
            }
            string key = user.Substring(user.LastIndexOf('\\') + 1);
            int at = key.IndexOf('@');
            if (at >= 0)
            {
                key = key.Substring(0, at);
            }
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                key = key.Replace(c, '_');
            }
            key = key.Trim().ToLowerInvariant();
            return key.Trim('.').Length == 0 ? null : key;
        }

        /// <summary>
        /// The owner's address: the user when it is one, else user@domain for "DOMAIN\user".
        /// </summary>
        internal string Address
        {
            get
            {
                int slash = m_User.LastIndexOf('\\');
                string name = m_User.Substring(slash + 1);
                return name.Contains("@") || slash <= 0 ? name : name + "@" + m_User.Substring(0, slash).ToLowerInvariant();
            }
        }

        internal int Count(WellKnownFolderName folder)
        {
            return Directory.GetFiles(FolderPath(folder), "*.eml").Length;
        }

        internal int CountUnread(WellKnownFolderName folder)
        {
            return Directory.GetFiles(FolderPath(folder), "*.eml").Count(f => !IsRead(f));
        }

        /// <summary>
        /// Whether a stored message is read: its Status header holds R, as mbox stores keep it.
        /// Nothing here marks a message read; a message without the header is unread.
        /// </summary>
        internal static bool IsRead(string path)
        {
            string status = HeaderList.Load(path)["Status"];
            return status != null && status.Contains("R");
        }

        /// <summary>
        /// The IDs of a folder's items that match the query, newest first.
        /// </summary>
        internal IEnumerable<string> Find(WellKnownFolderName folder, string query)
        {
            return new DirectoryInfo(FolderPath(folder)).GetFiles("*.eml")
                .Where(f => Matches(f.Length, query))
                .OrderByDescending(f => f.LastWriteTimeUtc)
                .Select(f => System.IO.Path.GetFileNameWithoutExtension(f.Name))
                .ToList();
        }

        /// <summary>
        /// The file of an item in any folder of this mailbox.
        /// </summary>
        internal string ItemPath(ItemId id)
        {
            Guid guid;
            if (id != null && Guid.TryParseExact(id.UniqueId, "N", out guid))
            {
                foreach (WellKnownFolderName folder in Enum.GetValues(typeof(WellKnownFolderName)))
                {
                    string path = Path.Combine(FolderPath(folder), id.UniqueId + ".eml");
                    if (File.Exists(path))
                    {
                        return path;
                    }
                }
            }
            throw new InvalidOperationException("The specified object was not found in the store.");
        }

        internal string Save(WellKnownFolderName folder, MimeMessage message)
        {
            string id = Guid.NewGuid().ToString("N");
            message.WriteTo(Path.Combine(FolderPath(folder), id + ".eml"));
            return id;
        }

        /// <summary>
        /// Puts a copy of the message in the inbox of each recipient's mailbox, once a mailbox.
        /// </summary>
        internal static void Deliver(MimeMessage message, IEnumerable<MailboxAddress> recipients)
        {
            foreach (MailboxAddress recipient in recipients)
            {
                string key = Key(recipient.Address);
                if (key == null)
                {
                    throw new InvalidOperationException("The recipient " + recipient + " is not valid.");
                }
            }
            foreach (MailboxAddress recipient in recipients.GroupBy(r => Key(r.Address)).Select(g => g.First()))
            {
                new Mailbox(Key(recipient.Address), recipient.Address).Save(WellKnownFolderName.Inbox, message);
            }
        }

        internal void Delete(string path, DeleteMode mode)
        {
            if (mode == DeleteMode.HardDelete)
            {
                File.Delete(path);
                return;
            }
            string target = Path.Combine(FolderPath(WellKnownFolderName.DeletedItems), System.IO.Path.GetFileName(path));
            if (target != path)
            {
                File.Move(path, target);
            }
        }

        private string FolderPath(WellKnownFolderName folder)
        {
            string path = Path.Combine(m_Folder, folder.ToString());
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Whether a message size meets every "System.Message.Size:&lt;n" style term of an AQS
        /// query joined by AND; other terms are not supported.
        /// </summary>
        private static bool Matches(long size, string query)
        {
            if (string.IsNullOrEmpty(query))
            {
                return true;
            }
            foreach (string term in Regex.Split(query.Trim(), @"\s+AND\s+"))
            {
                Match match = s_SizeTerm.Match(term.Trim());
                if (!match.Success)
                {
                    throw new NotSupportedException("The query term " + term + " is not supported.");
                }
                long value = long.Parse(match.Groups[2].Value);
                switch (match.Groups[1].Value)
                {
                    case "<": if (!(size < value)) return false; break;
                    case ">": if (!(size > value)) return false; break;
                    case "<=": if (!(size <= value)) return false; break;
                    case ">=": if (!(size >= value)) return false; break;
                    default: if (size != value) return false; break;
                }
            }
            return true;
        }
    }
}
