// Stands in for the Exchange Web Services managed API (Microsoft.Exchange.WebServices.Data):
// items and e-mail messages. A message is bound, loaded and deleted from the local mailbox store,
// and sending writes it as a MIME message (MimeKit) to each recipient's inbox and a copy to the
// sender's Sent Items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MimeKit;
using MimeKit.Text;
using MimeKit.Utils;

namespace Microsoft.Exchange.WebServices.Data
{
    /// <summary>
    /// EWS also offers SoftDelete, which this stub does not define.
    /// </summary>
    public enum DeleteMode
    {
        HardDelete,
        MoveToDeletedItems
    }

    public class ItemId
    {
        public ItemId(string uniqueId)
        {
            UniqueId = uniqueId;
        }

        public string UniqueId { get; private set; }
    }

    /// <summary>
    /// In EWS a MessageBody also carries a BodyType, whereas this stub keeps only the text.
    /// </summary>
    public class MessageBody
    {
        internal MessageBody(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }

        public static implicit operator MessageBody(string textBody)
        {
            return new MessageBody(textBody);
        }
    }

    public class TextBody : MessageBody
    {
        internal TextBody(string text)
            : base(text)
        {
        }
    }

    /// <summary>
    /// Only the SMTP address is kept here, whereas the EWS EmailAddress also has a display name and
    /// a routing type.
    /// </summary>
    public class EmailAddress
    {
        public EmailAddress(string smtpAddress)
        {
            Address = smtpAddress;
        }

        public string Address { get; private set; }

        public override string ToString()
        {
            return Address;
        }
    }

    public class EmailAddressCollection : IEnumerable<EmailAddress>
    {
        private readonly List<EmailAddress> m_Addresses = new List<EmailAddress>();

        public EmailAddress Add(string smtpAddress)
        {
            EmailAddress address = new EmailAddress(smtpAddress);
            m_Addresses.Add(address);
            return address;
        }

        internal void Read(InternetAddressList list)
        {
            m_Addresses.Clear();
            foreach (MailboxAddress mailbox in list.Mailboxes)
            {
                Add(mailbox.Address);
            }
        }

        internal List<MailboxAddress> ToMailboxes()
        {
            return m_Addresses.Select(a => MailboxAddress.Parse(a.Address)).ToList();
        }

        public IEnumerator<EmailAddress> GetEnumerator()
        {
            return m_Addresses.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Item
    {
        /// <summary>
        /// What binding loads: every property but TextBody.
        /// </summary>
        private static readonly PropertySet s_FirstClassProperties = new PropertySet(ItemSchema.Subject, ItemSchema.Body,
            ItemSchema.Attachments, EmailMessageSchema.InternetMessageId, EmailMessageSchema.Sender,
            EmailMessageSchema.ToRecipients, EmailMessageSchema.CcRecipients, EmailMessageSchema.BccRecipients);

        private readonly AttachmentCollection m_Attachments = new AttachmentCollection();

        internal Item(ExchangeService service, ItemId id)
        {
            Service = service;
            Id = id;
        }

        internal ExchangeService Service { get; private set; }

        /// <summary>
        /// Null for a new item until it is saved.
        /// </summary>
        public ItemId Id { get; private set; }

        public string Subject { get; set; }

        public MessageBody Body { get; set; }

        public TextBody TextBody { get; private set; }

        public AttachmentCollection Attachments
        {
            get { return m_Attachments; }
        }

        /// <summary>
        /// Worked out here from the local attachment collection. In EWS this is a property the
        /// server returns with the item.
        /// </summary>
        public bool HasAttachments
        {
            get { return m_Attachments.Count > 0; }
        }

        public void Load(PropertySet propertySet)
        {
            Mailbox mailbox = Service.Request("GetItem", Id.UniqueId + " " + propertySet);
            Read(MimeMessage.Load(mailbox.ItemPath(Id)), propertySet);
        }

        public void Delete(DeleteMode deleteMode)
        {
            Mailbox mailbox = Service.Request("DeleteItem", Id.UniqueId + " " + deleteMode);
            mailbox.Delete(mailbox.ItemPath(Id), deleteMode);
        }

        internal void ReadStored(Mailbox mailbox)
        {
            Read(MimeMessage.Load(mailbox.ItemPath(Id)), s_FirstClassProperties);
        }

        /// <summary>
        /// Fills the properties named in the set from the stored message. The body is the HTML
        /// part where there is one; the text body is the plain text part, or the HTML made text.
        /// </summary>
        internal virtual void Read(MimeMessage message, PropertySet propertySet)
        {
            if (propertySet.Contains(ItemSchema.Subject))
                Subject = message.Subject;
            if (propertySet.Contains(ItemSchema.Body))
                Body = new MessageBody(message.HtmlBody ?? message.TextBody ?? string.Empty);
            if (propertySet.Contains(ItemSchema.TextBody))
                TextBody = new TextBody(message.TextBody ?? HtmlToText(message.HtmlBody));
            if (propertySet.Contains(ItemSchema.Attachments))
            {
                m_Attachments.Clear();
                foreach (MimePart part in message.Attachments.OfType<MimePart>())
                {
                    using (MemoryStream content = new MemoryStream())
                    {
                        part.Content.DecodeTo(content);
                        m_Attachments.Add(new FileAttachment(part.FileName, content.ToArray()));
                    }
                }
            }
        }

        private static string HtmlToText(string html)
        {
            StringBuilder text = new StringBuilder();
            if (html != null)
            {
                HtmlTokenizer tokenizer = new HtmlTokenizer(new StringReader(html));
                HtmlToken token;
                while (tokenizer.ReadNextToken(out token))
                {
                    if (token.Kind == HtmlTokenKind.Data)
                    {
                        text.Append(((HtmlDataToken)token).Data);
                    }
                    else if (token.Kind == HtmlTokenKind.Tag)
                    {
                        HtmlTagToken tag = (HtmlTagToken)token;
                        if (tag.Id == HtmlTagId.Br || (tag.IsEndTag && (tag.Id == HtmlTagId.P || tag.Id == HtmlTagId.Div)))
                        {
                            text.AppendLine();
                        }
                    }
                }
            }
            return text.ToString().Trim();
        }
    }

    public class EmailMessage : Item
    {
        private readonly EmailAddressCollection m_ToRecipients = new EmailAddressCollection();
        private readonly EmailAddressCollection m_CcRecipients = new EmailAddressCollection();
        private readonly EmailAddressCollection m_BccRecipients = new EmailAddressCollection();

        public EmailMessage(ExchangeService service)
            : base(service, null)
        {
        }

        internal EmailMessage(ExchangeService service, ItemId id)
            : base(service, id)
        {
        }

        /// <summary>
        /// EWS keeps From and Sender as separate properties. This stub has no From: reading fills
        /// Sender from the stored Sender or else the first From address, and sending writes Sender
        /// as the From.
        /// </summary>
        public EmailAddress Sender { get; set; }

        public EmailAddressCollection ToRecipients
        {
            get { return m_ToRecipients; }
        }

        public EmailAddressCollection CcRecipients
        {
            get { return m_CcRecipients; }
        }

        public EmailAddressCollection BccRecipients
        {
            get { return m_BccRecipients; }
        }

        public string InternetMessageId { get; private set; }

        /// <summary>
        /// Filled by FindItems.
        /// </summary>
        public bool IsRead { get; set; }

        /// <summary>
        /// Binds a message of the signed-in user's mailbox, in any of its folders.
        /// </summary>
        public static EmailMessage Bind(ExchangeService service, ItemId id)
        {
            EmailMessage message = new EmailMessage(service, id);
            message.ReadStored(service.Request("GetItem", id.UniqueId));
            return message;
        }

        /// <summary>
        /// Sends the message: the From is the sender, or the signed-in user when none is set; the
        /// attachment files are read now. Each recipient's inbox gets a copy without the Bcc list,
        /// and the sender's Sent Items a copy with it.
        /// </summary>
        public void SendAndSaveCopy()
        {
            Mailbox mailbox = Service.Request("CreateItem", "SendAndSaveCopy " + Subject);
            List<MailboxAddress> to = m_ToRecipients.ToMailboxes();
            List<MailboxAddress> cc = m_CcRecipients.ToMailboxes();
            List<MailboxAddress> bcc = m_BccRecipients.ToMailboxes();
            if (to.Count + cc.Count + bcc.Count == 0)
            {
                throw new InvalidOperationException("At least one recipient is required.");
            }

            MimeMessage message = new MimeMessage();
            message.From.Add(MailboxAddress.Parse(Sender != null ? Sender.Address : mailbox.Address));
            message.To.AddRange(to);
            message.Cc.AddRange(cc);
            message.Subject = Subject ?? string.Empty;
            message.Date = DateTimeOffset.Now;
            message.MessageId = MimeUtils.GenerateMessageId();
            BodyBuilder builder = new BodyBuilder();
            builder.HtmlBody = Body == null ? string.Empty : Body.Text;
            foreach (FileAttachment attachment in Attachments.OfType<FileAttachment>())
            {
                builder.Attachments.Add(attachment.FileName);
            }
            message.Body = builder.ToMessageBody();

            Mailbox.Deliver(message, to.Concat(cc).Concat(bcc));
            message.Bcc.AddRange(bcc);
            mailbox.Save(WellKnownFolderName.SentItems, message);
        }

        internal override void Read(MimeMessage message, PropertySet propertySet)
        {
            base.Read(message, propertySet);
            if (propertySet.Contains(EmailMessageSchema.InternetMessageId))
                InternetMessageId = message.MessageId == null ? null : "<" + message.MessageId + ">";
            if (propertySet.Contains(EmailMessageSchema.Sender))
            {
                MailboxAddress sender = message.Sender ?? message.From.Mailboxes.FirstOrDefault();
                Sender = sender == null ? null : new EmailAddress(sender.Address);
            }
            if (propertySet.Contains(EmailMessageSchema.ToRecipients))
                m_ToRecipients.Read(message.To);
            if (propertySet.Contains(EmailMessageSchema.CcRecipients))
                m_CcRecipients.Read(message.Cc);
            if (propertySet.Contains(EmailMessageSchema.BccRecipients))
                m_BccRecipients.Read(message.Bcc);
        }
    }
}
