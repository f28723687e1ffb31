/*
 * Exercises the Mail singleton's send, count, read and delete calls against a mailbox store kept
 * in files. Each test instance points MailboxFolder.Path at a fresh temporary folder in its
 * constructor and restores the earlier value in Dispose, so messages never carry over between
 * tests. Messages go out through CreateAndSend, are listed by ID through CountMessages and are
 * read through GetMessage. GetMessage fills Mail's Subject, Sender, Body and attachment
 * properties, so each assertion reads them right after the call it depends on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Exchange.WebServices;
using Norrator.Exchange;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// 004 Norrator.Exchange through Mail.Instance, as 011's triggers and OAuth mail call it, against
    /// the Exchange Web Services stand-in, whose mailbox folder each test points at a temp folder.
    /// alice sends as "CORP\alice" to bob, who reads as "CORP\bob".
    /// </summary>
    public class ExchangeTests : IDisposable
    {
        private const string Url = "mail.corp.test/EWS/Exchange.";

        /// <summary>
        /// Captured by the field initializer before the constructor replaces the path, so Dispose
        /// can put back the value other code saw.
        /// </summary>
        private readonly string m_Kept = MailboxFolder.Path;
        /// <summary>
        /// A GUID-named folder per test instance keeps runs apart; Dispose deletes it with
        /// everything under it.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "ews" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// One shared instance: each GetMessage call overwrites the Subject, Sender and attachment
        /// properties left by the call before.
        /// </summary>
        private readonly Mail m_Mail = Mail.Instance;

        public ExchangeTests()
        {
            MailboxFolder.Path = Path.Combine(m_Folder, "mailboxes");
        }

        public void Dispose()
        {
            MailboxFolder.Path = m_Kept;
            if (Directory.Exists(m_Folder))
                Directory.Delete(m_Folder, true);
        }

        /// <summary>
        /// Wraps the subject in bold inside the HTML body, so the reader's side can check both the
        /// HTML form and the tag-stripped text form.
        /// </summary>
        private void Send(string subject, string[] attachments)
        {
            m_Mail.CreateAndSend(false, Url, "CORP", "alice", "secret", subject, "<html><body>Text of <b>" + subject + "</b></body></html>",
                null, new[] { "bob@corp.test", "" }, null, null, attachments);
        }

        /// <summary>
        /// The final true asks for every message in the inbox, read or not;
        /// CountMessagesWithoutAllGivesTheUnreadMessagesOnly shows false returning unread ones
        /// only.
        /// </summary>
        private List<string> Inbox(string user)
        {
            return m_Mail.CountMessages(false, Url, "CORP", user, "secret", true);
        }

        /// <summary>
        /// Writes the text to a file under the test folder and returns its full path for
        /// CreateAndSend's attachment array.
        /// </summary>
        private string Attachment(string name, string text)
        {
            string path = Path.Combine(m_Folder, name);
            Directory.CreateDirectory(m_Folder);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void CreateAndSendDeliversToEveryRecipientAndKeepsBccHidden()
        {
            // To, CC and BCC each hold one address and a separate sender is given, so the loop can
            // check that all three recipients see the same headers.
            m_Mail.CreateAndSend(true, Url, "CORP", "alice@corp.test", "secret", "Scan", "<html><body>done</body></html>", "scanner@corp.test",
                new[] { "bob@corp.test" }, new[] { "carol@corp.test" }, new[] { "dave@corp.test" }, null);

            foreach (string user in new[] { "bob", "carol", "dave" })
            {
                List<string> ids = Inbox(user);
                Assert.Single(ids);
                m_Mail.GetMessage(false, Url, "CORP", user, "secret", ids[0], null, true);
                Assert.Equal("Scan", m_Mail.Subject);
                Assert.Equal("scanner@corp.test", m_Mail.Sender);
                Assert.Equal("bob@corp.test", m_Mail.Recipients);
                Assert.Equal("carol@corp.test", m_Mail.CCs);
                // Every copy, the BCC recipient's own included, reports an empty BCC list.
                Assert.Equal("", m_Mail.BCCs);
            }
            // The sending account gets no copy in its own inbox.
            Assert.Empty(Inbox("alice"));
        }

        [Fact]
        public void AnHttpAddressIsTakenAsHttps()
        {
            Send("over http", null);

            Assert.Single(m_Mail.CountMessages(false, "http://mail.corp.test/EWS/Exchange.asmx", "CORP", "bob", "secret", true));
        }

        [Fact]
        public void GetMessageReadsTheMessageAndSavesItsAttachmentsUnderFreeNames()
        {
            string output = Path.Combine(m_Folder, "out");
            Send("report", new[] { Attachment("report.txt", "page one") });
            string id = Inbox("bob")[0];

            // Each call saves the attachment again and returns the attachment count, 1 here; the
            // second save finds report.txt taken and writes report_1.txt, as the last assertion
            // reads.
            Assert.Equal(1, m_Mail.GetMessage(false, Url, "CORP", "bob", "secret", id, output));
            Assert.Equal(1, m_Mail.GetMessage(false, Url, "CORP", "bob", "secret", id, output));

            Assert.Equal("report", m_Mail.Subject);
            // Body is the HTML with its tags stripped, while HtmlBody keeps the bold markup.
            Assert.Equal("Text of report", m_Mail.Body);
            Assert.Contains("<b>report</b>", m_Mail.HtmlBody);
            Assert.Equal("alice@corp", m_Mail.Sender);
            Assert.StartsWith("<", m_Mail.MessageID);
            Assert.Single(m_Mail.Attachments);
            // The size is the byte length of the eight-character text written by Attachment.
            Assert.Equal(8, m_Mail.Attachments[0].Size);
            Assert.Equal("page one", File.ReadAllText(Path.Combine(output, "report.txt")));
            Assert.Equal("page one", File.ReadAllText(Path.Combine(output, "report_1.txt")));
        }

        [Fact]
        public void GetMessageOfAMessageWithoutAttachmentsGivesMinusOneUnlessAttachmentsAreNotWanted()
        {
            Send("plain", null);
            string id = Inbox("bob")[0];

            // With an output folder but no attachments the result is -1; with a null folder and
            // the final true it is 0, and the message is still read.
            Assert.Equal(-1, m_Mail.GetMessage(false, Url, "CORP", "bob", "secret", id, Path.Combine(m_Folder, "out")));
            Assert.Equal(0, m_Mail.GetMessage(false, Url, "CORP", "bob", "secret", id, null, true));
            Assert.Equal("plain", m_Mail.Subject);
        }

        [Fact]
        public void CountMessagesWithoutAllGivesTheUnreadMessagesOnly()
        {
            Send("unread", null);
            // Assert.Single both checks that one message exists and returns its ID.
            string unread = Assert.Single(Inbox("bob"));
            Send("read", null);
            List<string> ids = Inbox("bob");
            // Removing the first ID leaves the newer message's ID alone in the list.
            ids.Remove(unread);
            string read = Assert.Single(ids);
            // bob has read the newer message elsewhere: the store keeps that in its Status header
            string path = Path.Combine(MailboxFolder.Path, "bob", "Inbox", read + ".eml");
            File.WriteAllText(path, "Status: RO\r\n" + File.ReadAllText(path));
            File.SetLastWriteTimeUtc(path, DateTime.UtcNow.AddMinutes(1));

            // Only the message without the read status comes back, while asking for all still
            // gives both.
            Assert.Equal(new[] { unread }, m_Mail.CountMessages(false, Url, "CORP", "bob", "secret", false));
            Assert.Equal(2, Inbox("bob").Count);
        }

        [Fact]
        public void DeleteMessageMovesToDeletedItemsOrRemovesForGood()
        {
            Send("old", null);
            Send("older", null);
            List<string> ids = Inbox("bob");

            // ids[0] is moved to Deleted Items and ids[1] removed outright; both leave the inbox.
            m_Mail.DeleteMessage(false, Url, "CORP", "bob", "secret", ids[0], false);
            m_Mail.DeleteMessage(false, Url, "CORP", "bob", "secret", ids[1], true);

            Assert.Empty(Inbox("bob"));
            // The moved message can still be read by its ID, giving 0 with no attachments wanted,
            // while reading the removed one throws.
            Assert.Equal(0, m_Mail.GetMessage(false, Url, "CORP", "bob", "secret", ids[0], null, true));
            Assert.ThrowsAny<Exception>(() => m_Mail.GetMessage(false, Url, "CORP", "bob", "secret", ids[1], null, true));
        }
    }
}
