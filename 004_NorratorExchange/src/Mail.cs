using Microsoft.Exchange.WebServices.Data;
using Norrator.Exchange.Authentication;
using Norrator.Exchange.Listeners;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Norrator.Exchange {
    /// <summary>
    /// Handle sending and receiving of email using exchange web services.
    /// </summary>
    public class Mail {
        /// <summary>
        /// The exchange service object.
        /// </summary>
        private ExchangeService service;

        /// <summary>
        /// The bound inbox folder.
        /// </summary>
        private Folder inbox;

        /// <summary>
        /// Results of the last inbox search.
        /// </summary>
        private FindItemsResults<Item> results;

        /// <summary>
        /// Email internet message ID.
        /// </summary>
        private string messageID;

        /// <summary>
        /// Email TO sender.
        /// </summary>
        private string sender;

        /// <summary>
        /// Email TO recipients.
        /// </summary>
        private string recipients;

        /// <summary>
        /// Email CC recipients.
        /// </summary>
        private string ccs;

        /// <summary>
        /// Email BCC recipients.
        /// </summary>
        private string bccs;

        /// <summary>
        /// Email subject.
        /// </summary>
        private string subject;

        /// <summary>
        /// Email text body.
        /// </summary>
        private string body;

        /// <summary>
        /// Email HTML body.
        /// </summary>
        private string htmlBody;

        /// <summary>
        /// Email attachments.
        /// </summary>
        private List<Attachment> attachments;

        /// <summary>
        /// Singleton instance object.
        /// </summary>
        private static Mail instance = null;

        #region Object Functions

        /// <summary>
        /// Get email message internet ID.
        /// </summary>
        public string MessageID
        {
            get { return messageID; }
            set { messageID = value; }
        }

        /// <summary>
        /// Get email sender.
        /// </summary>
        public string Sender
        {
            get { return sender; }
            set { sender = value; }
        }

        /// <summary>
        /// Get email recipients (TO).
        /// </summary>
        public string Recipients
        {
            get { return recipients; }
            set { recipients = value; }
        }

        /// <summary>
        /// Get email CC recipitents.
        /// </summary>
        public string CCs
        {
            get { return ccs; }
            set { ccs = value; }
        }

        /// <summary>
        /// Get email BCC recipitents.
        /// </summary>
        public string BCCs
        {
            get { return bccs; }
            set { bccs = value; }
        }

        /// <summary>
        /// Get email subject.
        /// </summary>
        public string Subject
        {
            get { return subject; }
            set { subject = value; }
        }

        /// <summary>
        /// Get email body.
        /// </summary>
        public string Body
        {
            get { return body; }
            set { body = value; }
        }

        /// <summary>
        /// Get email body in HTML format.
        /// </summary>
        public string HtmlBody
        {
            get { return htmlBody; }
            set { htmlBody = value; }
        }

        /// <summary>
        /// Get list of email attachments.
        /// </summary>
        public List<Attachment> Attachments
        {
            get { return attachments; }
            set { attachments = value; }
        }

        /// <summary>
        /// Return or create a singleton instance of this object.
        /// </summary>
        public static Mail Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Mail();
                }
                return instance;
            }
        }

        /// <summary>
        /// This class contains the attachment information.
        /// </summary>
        public class Attachment
        {
            /// <summary>
            /// Store the name of the attachment.
            /// </summary>
            private string name;

            /// <summary>
            /// Store the size of the attachment.
            /// </summary>
            private long size;


            /// <summary>
            /// Get or set the attachment name.
            /// </summary>
            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            /// <summary>
            /// Get or set the attachment size.
            /// </summary>
            public long Size
            {
                get { return size; }
                set { size = value; }
            }
        }

        #endregion Object Functions

        /// <summary>
        /// Get the unique IDs of the inbox messages.
        /// </summary>
        /// <param name="office365">Connect to Office 365 - Url is ignored</param>
        /// <param name="url">EWS Service URL</param>
        /// <param name="domain">Domain to connect to</param>
        /// <param name="username">Username to connect as</param>
        /// <param name="password">Password to use</param>
        /// <param name="all">Request all messages</param>
        /// <param name="noattachments">Request messages but DO NOT get message attachments</param>
        /// <returns>Unique IDs of the found messages</returns>
        public List<string> CountMessages(bool office365, string url, string domain, string username, string password, bool all, bool noattachments = false)
        {
            if (office365)
                url = "https://outlook.office365.com/EWS/Exchange.asmx";

            // A bare host such as "mail.example" gets an https scheme; a value already starting
            // with "http" is left for the next step.
            if (!url.StartsWith("http"))
                url = "https://" + url;

            if (!url.Contains("https://"))
                url = url.Replace("http://", "https://");

            // Appends "asmx" only when missing, so a URL ending in "Exchange." becomes
            // "Exchange.asmx"; a URL ending in a slash gets "asmx" directly after it.
            if (!url.EndsWith("asmx"))
                url = url + "asmx";

            // The trailing slash is added after the suffix check, so every URL passed on ends in
            // "asmx/".
            url = url + "/";

            string u = office365 ? username : domain + @"\" + username;

            // The first connection uses the Exchange 2010 schema so older servers accept it;
            // binding the inbox is what fills ServerInfo for the version check below.
            this.service = Authentication.Service.ConnectToService(Authentication.UserData.GetUserData(u, password), new LogTraceListener(), url, ExchangeVersion.Exchange2010);
            this.inbox = Folder.Bind(this.service, WellKnownFolderName.Inbox);

            // Servers of major version 15 or later are reconnected with the 2013 schema and the
            // inbox is bound again on the new service.
            if (this.service.ServerInfo.MajorVersion >= 15)
            {
                this.service = Authentication.Service.ConnectToService(Authentication.UserData.GetUserData(u, password), new LogTraceListener(), url, ExchangeVersion.Exchange2013);
                this.inbox = Folder.Bind(this.service, WellKnownFolderName.Inbox);
            }

            // An empty inbox or no unread mail returns an empty list without searching.
            int count = all ? this.inbox.TotalCount : this.inbox.UnreadCount;

            if (count == 0)
                return new List<string>();

            // The search has no read filter, so the view takes the whole inbox and read messages
            // are skipped below unless all are wanted.
            ItemView view = new ItemView(this.inbox.TotalCount);
            // The size range is passed as a query string; without attachments only an upper bound
            // is used, otherwise messages of size zero are also excluded.
            string query = noattachments ? "System.Message.Size:<2147483647" : "System.Message.Size:>0 AND System.Message.Size:<2147483647";
            // Results are kept on the instance, and the returned IDs follow their order.
            this.results = this.service.FindItems(WellKnownFolderName.Inbox, query, view);

            List<string> ids = new List<string>();

            foreach (Item item in this.results.Items)
            {
                EmailMessage message = item as EmailMessage;
                if (all || message == null || !message.IsRead)
                    ids.Add(item.Id.UniqueId);
            }
            return ids;
        }

        /// <summary>
        /// Load an email message and save its file attachments.
        /// </summary>
        /// <param name="office365">Connect to Office 365 - Url is ignored</param>
        /// <param name="url">EWS Service URL</param>
        /// <param name="domain">Domain to connect to</param>
        /// <param name="username">Username to connect as</param>
        /// <param name="password">Password to use</param>
        /// <param name="id">Email message ID to get</param>
        /// <param name="outputFolder">Folder to save message attachments</param>
        /// <param name="noattachments">Request messages but DO NOT get message attachments</param>
        /// <param name="reconnect">Reconnect to exchange to get message (needed when message counting was used previously)</param>
        /// <returns>Number of message attachments downloaded</returns>
        public int GetMessage(bool office365, string url, string domain, string username, string password, string id, string outputFolder, bool noattachments = false, bool reconnect = true)
        {
            if (office365)
                url = "https://outlook.office365.com/EWS/Exchange.asmx";

            if (!url.StartsWith("http"))
                url = "https://" + url;

            if (!url.Contains("https://"))
                url = url.Replace("http://", "https://");

            if (!url.EndsWith("asmx"))
                url = url + "asmx";

            url = url + "/";

            string u = office365 ? username : domain + @"\" + username;
            // With reconnect set, a first bind on the 2010 schema fills ServerInfo, and newer
            // servers get a 2013 connection; without it the service from an earlier call is reused
            // and must already exist.
            if (reconnect)
            {
                this.service = Authentication.Service.ConnectToService(Authentication.UserData.GetUserData(u, password), new LogTraceListener(), url, ExchangeVersion.Exchange2010);
                EmailMessage.Bind(this.service, new ItemId(id));

                if (this.service.ServerInfo.MajorVersion >= 15)
                {
                    this.service = Authentication.Service.ConnectToService(Authentication.UserData.GetUserData(u, password), new LogTraceListener(), url, ExchangeVersion.Exchange2013);
                }
            }
            // The message is bound again on whichever service is now current.
            EmailMessage email = EmailMessage.Bind(this.service, new ItemId(id));

            if (email != null)
            {
                // Non-short-circuit OR: the message is read when it has attachments or when
                // attachments are not wanted; a message without attachments while attachments are
                // wanted returns -1.
                if (email.HasAttachments | noattachments)
                {
                    if (!noattachments)
                    {
                        if (!Directory.Exists(outputFolder))
                            Directory.CreateDirectory(outputFolder);
                    }

                    // TextBody is requested only from version 15 servers; older ones get Body
                    // alone.
                    if (service.ServerInfo.MajorVersion >= 15)
                        email.Load(new PropertySet(EmailMessageSchema.InternetMessageId, ItemSchema.Subject, ItemSchema.TextBody,
                            ItemSchema.Body, EmailMessageSchema.Sender, EmailMessageSchema.ToRecipients,
                            EmailMessageSchema.CcRecipients, EmailMessageSchema.BccRecipients, ItemSchema.Attachments));
                    else
                        email.Load(new PropertySet(EmailMessageSchema.InternetMessageId, ItemSchema.Subject, ItemSchema.Body,
                            EmailMessageSchema.Sender, EmailMessageSchema.ToRecipients, EmailMessageSchema.CcRecipients,
                            EmailMessageSchema.BccRecipients, ItemSchema.Attachments));

     
                    Subject = email.Subject;
                    if (service.ServerInfo.MajorVersion >= 15)
                    {
                        Body = email.TextBody.Text;
                        HtmlBody = email.Body.Text;
                    }
                    else
                    {
                        // Older servers give only Body, so both text and HTML properties hold the
                        // same value.
                        Body = HtmlBody = email.Body.Text;
                    }
                    MessageID = email.InternetMessageId;
                    Sender = email.Sender.Address;
                    // Recipient lists are joined with ";" using each recipient's string form.
                    Recipients = string.Join(";", email.ToRecipients.ToList());
                    CCs = string.Join(";", email.CcRecipients.ToList());
                    BCCs = string.Join(";", email.BccRecipients.ToList());    
                    // The attachment list is replaced on every read, so it only describes the last
                    // message read.
                    Attachments = new List<Attachment>();

                    int count = 0;

                    if (!noattachments)
                    {
                        foreach (Microsoft.Exchange.WebServices.Data.Attachment attachment in email.Attachments)
                        {
                            // Only file attachments are saved; item attachments are skipped and
                            // not counted.
                            if (attachment is FileAttachment)
                            {
                                FileAttachment file = attachment as FileAttachment;


                                // The saved name starts with a backslash and is later joined after
                                // another one, giving a double separator in the path.
                                string newName = @"\" + GetAttachmentFileName(file);

                                string name = newName;
                                int index = 1;
                                // Avoids overwriting: if "a.pdf" exists, tries "a_1.pdf",
                                // "a_2.pdf" and so on until a free name is found.
                                while (File.Exists(outputFolder + @"\" + name))
                                {
                                    // The suffix is always built from the original name, so only
                                    // the counter changes between tries.
                                    name = Path.GetFileNameWithoutExtension(newName) + "_" + index + Path.GetExtension(newName);
                                    index++;
                                }

                                file.Load(outputFolder + @"\" + name);

                                // The recorded name is the one written to disk, including any
                                // counter suffix.
                                Attachments.Add(new Attachment { Name = name, Size = file.Size });
                                count++;
                            }
                        }
                    }
                    // Returns the number of file attachments saved, or 0 when attachments were not
                    // wanted.
                    return count;
                }
            }

            // -1 marks a message that was not read under the rule above.
            return -1;
        }

        /// <summary>
        /// Get the file name part of an attachment name, or a generated name when it has none.
        /// </summary>
        /// <param name="file">The file attachment.</param>
        /// <returns>File name without any folder part.</returns>
        private static string GetAttachmentFileName(FileAttachment file)
        {
            // FileName is preferred and Name is the fallback.
            string fileName = !string.IsNullOrEmpty(file.FileName) ? file.FileName : file.Name;
            if (!string.IsNullOrEmpty(fileName))
                fileName = Path.GetFileName(fileName);
            // Names that are empty or made only of dots and spaces, such as "..", are replaced by
            // a tick count name like "12345678.dat".
            if (string.IsNullOrEmpty(fileName) || fileName.Trim('.', ' ').Length == 0)
                fileName = Environment.TickCount.ToString() + ".dat";
            return fileName;
        }

        /// <summary>
        /// Delete an email message.
        /// </summary>
        /// <param name="office365">Connect to Office 365 - Url is ignored</param>
        /// <param name="url">EWS Service URL</param>
        /// <param name="domain">Domain to connect to</param>
        /// <param name="username">Username to connect as</param>
        /// <param name="password">Password to use</param>
        /// <param name="id">Email message unique ID to delete</param>
        /// <param name="harddelete">Perform a permanent deletion</param>
        /// <param name="noattachments">Request messages but DO NOT get message attachments</param>
        /// <param name="reconnect">Reconnect to exchange to get message (needed when message counting was used previously)</param>
        public void DeleteMessage(bool office365, string url, string domain, string username, string password, string id, bool harddelete, bool noattachments = false, bool reconnect = true)
        {
            if (office365)
                url = "https://outlook.office365.com/EWS/Exchange.asmx";

            if (!url.StartsWith("http"))
                url = "https://" + url;

            if (!url.Contains("https://"))
                url = url.Replace("http://", "https://");

            if (!url.EndsWith("asmx"))
                url = url + "asmx";

            url = url + "/";

            string u = office365 ? username : domain + @"\" + username;
            // Same reconnect rule as GetMessage; without it the service from an earlier call is
            // reused.
            if (reconnect)
            {
                this.service = Authentication.Service.ConnectToService(Authentication.UserData.GetUserData(u, password), new LogTraceListener(), url, ExchangeVersion.Exchange2010);
                EmailMessage.Bind(this.service, new ItemId(id));

                if (this.service.ServerInfo.MajorVersion >= 15)
                {
                    this.service = Authentication.Service.ConnectToService(Authentication.UserData.GetUserData(u, password), new LogTraceListener(), url, ExchangeVersion.Exchange2013);
                }
            }
            EmailMessage email = EmailMessage.Bind(this.service, new ItemId(id));

            if (email != null)
            {
                // Hard delete removes the message permanently; otherwise it is moved to Deleted
                // Items.
                email.Delete(harddelete ? DeleteMode.HardDelete: DeleteMode.MoveToDeletedItems);
            }
        }

        /// <summary>
        /// Send an email message using the provided details.
        /// </summary>
        /// <param name="office365">Connect to Office 365 - Url is ignored</param>
        /// <param name="url">EWS Service URL</param>
        /// <param name="domain">Domain to connect to</param>
        /// <param name="username">Username to connect as</param>
        /// <param name="password">Password to use</param>
        /// <param name="subject">Subject of the email.</param>
        /// <param name="body">The text body of the email.</param>
        /// <param name="sender">The sender of the email.</param>
        /// <param name="recipients">Recipients TO of the email.</param>
        /// <param name="cc">Recipients CC of the email.</param>
        /// <param name="bcc">Recipients BCC of the email.</param>
        /// <param name="attachments">Attachments for the email.</param>
        public void CreateAndSend(bool office365, string url, string domain, string username, string password, string subject, string body, string sender, string[] recipients, string[] cc, string[] bcc, string[] attachments = null)
        {
            if (office365)
                url = "https://outlook.office365.com/EWS/Exchange.asmx";

            if (!url.StartsWith("http"))
                url = "https://" + url;

            if (!url.Contains("https://"))
                url = url.Replace("http://", "https://");

            if (!url.EndsWith("asmx"))
                url = url + "asmx";

            url = url + "/";


            // Sending always uses the 2010 schema, without the version check used when reading.
            EmailMessage email = new EmailMessage(Authentication.Service.ConnectToService(Authentication.UserData.GetUserData(office365 ?username : domain + @"\" + username, password), new LogTraceListener(), url, ExchangeVersion.Exchange2010));

            email.Subject = subject;
            email.Body = body;

            // The sender is set only when one is given.
            if(!string.IsNullOrEmpty(sender))
                email.Sender = new EmailAddress(sender);

            // Null arrays and empty entries are skipped for all three recipient lists.
            if (recipients != null)
                foreach (string r in recipients)
                {
                    if (!string.IsNullOrEmpty(r))
                        email.ToRecipients.Add(r);
                }

            if (cc != null)
                foreach (string r in cc)
                {
                    if (!string.IsNullOrEmpty(r))
                        email.CcRecipients.Add(r);
                }

            if (bcc != null)
                foreach (string r in bcc)
                {
                    if (!string.IsNullOrEmpty(r))
                        email.BccRecipients.Add(r);
                }

            if (attachments != null)
            {
                foreach (string a in attachments)
                {
                    // Each entry is a file path; attachments are read from disk by the library
                    // when the message is sent.
                    email.Attachments.AddFileAttachment(a);
                }
            }
            // Sends the message and keeps a copy in Sent Items.
            email.SendAndSaveCopy();
        }
    }
}
