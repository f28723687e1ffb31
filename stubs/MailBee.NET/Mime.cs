// Stand-in for the MailBee.NET mail component's message classes (no registry serves it): a received
// message, its attachments and addresses, over MimeKit. Only what Norrator.Core calls is here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MimeKit;

namespace MailBee.Mime
{
    /// <summary>One address; AsString reads and writes it in header form ("Name &lt;a@b&gt;").</summary>
    public class EmailAddress
    {
        private MailboxAddress m_Address;

        public EmailAddress()
        {
        }

        internal EmailAddress(MailboxAddress address)
        {
            m_Address = address;
        }

        public string Email { get { return m_Address != null ? m_Address.Address : string.Empty; } }

        public string AsString
        {
            get { return m_Address != null ? m_Address.ToString() : string.Empty; }
            set { m_Address = string.IsNullOrWhiteSpace(value) ? null : MailboxAddress.Parse(value.Trim()); }
        }

        internal MailboxAddress Address { get { return m_Address; } }
    }

    /// <summary>A list of addresses; Add takes one address or a comma-separated list in header form.</summary>
    public class EmailAddressCollection : IEnumerable<EmailAddress>
    {
        private readonly InternetAddressList m_List;

        public EmailAddressCollection()
            : this(new InternetAddressList())
        {
        }

        internal EmailAddressCollection(InternetAddressList list)
        {
            m_List = list;
        }

        public string AsString { get { return m_List.ToString(); } }

        /// <summary>Blank entries (as from a trailing ';' in a list) are skipped.</summary>
        public void Add(string address)
        {
            if (!string.IsNullOrWhiteSpace(address))
                m_List.AddRange(InternetAddressList.Parse(address.Trim()));
        }

        internal InternetAddressList List { get { return m_List; } }

        public IEnumerator<EmailAddress> GetEnumerator()
        {
            return m_List.Mailboxes.Select(m => new EmailAddress(m)).GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>One attachment of a received message.</summary>
    public class Attachment
    {
        private readonly MimeEntity m_Entity;
        private string m_SavedAs = string.Empty;
        private long m_Size;

        internal Attachment(MimeEntity entity)
        {
            m_Entity = entity;
        }

        /// <summary>The attachment's file name, or "attachment" with the part's subtype when it has none.</summary>
        public string Filename
        {
            get
            {
                string name = m_Entity is MimePart ? ((MimePart)m_Entity).FileName : null;
                if (string.IsNullOrEmpty(name) && m_Entity is MessagePart)
                    name = "message.eml";
                if (string.IsNullOrEmpty(name))
                    name = "attachment." + m_Entity.ContentType.MediaSubtype;
                foreach (char c in Path.GetInvalidFileNameChars())
                    name = name.Replace(c, '_');
                return name;
            }
        }

        /// <summary>The full path the last SaveToFolder wrote.</summary>
        public string SavedAs { get { return m_SavedAs; } }

        /// <summary>The decoded size in bytes, known once saved.</summary>
        public long Size { get { return m_Size; } }

        /// <summary>
        /// Saves the decoded content into the folder. Without overwrite, an existing file keeps its
        /// name and the attachment is saved as "name[1].ext", "name[2].ext", ….
        /// </summary>
        public bool SaveToFolder(string folderName, bool overwrite)
        {
            try
            {
                Directory.CreateDirectory(folderName);
                string name = Filename;
                string path = Path.Combine(folderName, name);
                for (int i = 1; !overwrite && File.Exists(path); i++)
                    path = Path.Combine(folderName, Path.GetFileNameWithoutExtension(name) + "[" + i + "]" + Path.GetExtension(name));
                using (FileStream stream = File.Create(path))
                {
                    if (m_Entity is MimePart)
                        ((MimePart)m_Entity).Content.DecodeTo(stream);
                    else if (m_Entity is MessagePart)
                        ((MessagePart)m_Entity).Message.WriteTo(stream);
                }
                m_SavedAs = path;
                m_Size = new FileInfo(path).Length;
                return true;
            }
            catch
            {
                return false;
            }
        }
    }

    /// <summary>A received message.</summary>
    public class MailMessage
    {
        private readonly MimeMessage m_Message;

        internal MailMessage(MimeMessage message)
        {
            m_Message = message;
        }

        /// <summary>The Message-ID header as it stands (with its angle brackets).</summary>
        public string MessageID
        {
            get
            {
                string id = m_Message.Headers[HeaderId.MessageId];
                return id != null ? id.Trim() : string.Empty;
            }
        }

        /// <summary>The first sender, or null when the message has no From.</summary>
        public EmailAddress From
        {
            get
            {
                MailboxAddress first = m_Message.From.Mailboxes.FirstOrDefault();
                return first != null ? new EmailAddress(first) : null;
            }
        }

        public EmailAddressCollection To { get { return new EmailAddressCollection(m_Message.To); } }

        public EmailAddressCollection Cc { get { return new EmailAddressCollection(m_Message.Cc); } }

        public EmailAddressCollection Bcc { get { return new EmailAddressCollection(m_Message.Bcc); } }

        public string Subject { get { return m_Message.Subject ?? string.Empty; } }

        public string BodyHtmlText { get { return m_Message.HtmlBody ?? string.Empty; } }

        public string BodyPlainText { get { return m_Message.TextBody ?? string.Empty; } }

        public List<Attachment> Attachments
        {
            get { return m_Message.Attachments.Select(a => new Attachment(a)).ToList(); }
        }
    }
}
