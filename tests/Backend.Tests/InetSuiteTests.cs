/*
 * Drives the networking library's clients and servers end to end. FTP and POP3 cases use servers
 * started outside the tests; NNTP, DNS, SMTP, HTTP and SOCKS 4 cases use scripted servers defined
 * here on OS-assigned loopback ports, each accepting on a background thread and recording what it
 * received in lists the test reads afterwards. Their Dispose closes the socket so the blocked
 * accept or receive throws, the thread's catch blocks end it, and Join waits at most five seconds.
 * The library's own POP3, SMTP, NNTP, IMAP4 and EPP servers run on ports from FreeLoopbackPort;
 * parser cases need no network.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Text;
using PelsaLio.InetSuite;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// 016 PelsaLio.InetSuite. The FTP cases need vsftpd on 127.0.0.1:2121 with user ftptest/ftptest
    /// (tests/servers/start-ftp.sh), the POP3 cases dovecot on 127.0.0.1:1110 with user mailtest/mailtest
    /// and its Maildir (tests/servers/start-pop3.sh); .ci/run starts both.
    /// </summary>
    public class InetSuiteTests
    {
        private const string FtpHost = "127.0.0.1";
        private const int FtpPort = 2121;

        /// <summary>
        /// Builds a client for the FTP test account with a ten-second timeout; each test changes
        /// mode or credentials on its own copy before Open.
        /// </summary>
        private static Ftp NewFtp()
        {
            Ftp ftp = new Ftp();
            ftp.Server = FtpHost;
            ftp.Port = FtpPort;
            ftp.UserName = "ftptest";
            ftp.Password = "ftptest";
            ftp.TimeOut = 10000;
            return ftp;
        }

        [Fact]
        public void FtpJob()
        {
            // A random eight-character directory name keeps runs against the shared server from
            // colliding.
            string dir = "job" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string local = Path.GetTempFileName();
            string back = Path.GetTempFileName();
            // The fixed seed 7 gives the same 70000 bytes every run; that size is checked in the
            // listing, against GetFileSize and byte for byte after download.
            byte[] payload = new byte[70000];
            new Random(7).NextBytes(payload);
            File.WriteAllBytes(local, payload);

            // Set by the Opened and Closed handlers so the test can check that both events were
            // raised.
            bool opened = false, closed = false;
            var listed = new List<string>();
            Ftp ftp = NewFtp();
            // Passive mode for the first half of the job; the second half switches to active mode.
            ftp.PassiveMode = true;
            ftp.Opened += (s, e) => opened = true;
            ftp.Closed += (s, e) => closed = true;
            // Each listing entry becomes "d:name" for a directory or "f:name:size" for a file, the
            // form the sorted comparison below expects.
            ftp.DirectoryListing += (s, e) =>
                listed.Add(e.FileInfo.IsDirectory ? "d:" + e.FileInfo.FileName : "f:" + e.FileInfo.FileName + ":" + e.FileInfo.Size);
            try
            {
                ftp.Open();
                Assert.True(ftp.Active);
                Assert.True(opened);

                ftp.MakeDir(dir);
                ftp.ChangeCurrentDir(dir);
                // CurrentDir reports the full path, so only its last segment is checked.
                Assert.EndsWith("/" + dir, ftp.CurrentDir);

                ftp.TransferType = FtpTransferType.Binary;
                // Binary type keeps the 70000 bytes unchanged; the second upload comes from a
                // stream of 8 bytes with LF line ends.
                ftp.PutFile(local, "data.bin");
                ftp.PutFile("text.txt", new MemoryStream(Encoding.ASCII.GetBytes("one\ntwo\n")));
                ftp.MakeDir("sub");

                // Entries arrive through the DirectoryListing event; sorting removes any
                // dependence on the server's order, and "d:" sorts before "f:".
                ftp.GetDirectoryListing();
                listed.Sort();
                Assert.Equal(new[] { "d:sub", "f:data.bin:70000", "f:text.txt:8" }, listed.ToArray());

                ftp.GetFile("data.bin", back);
                Assert.Equal(payload, File.ReadAllBytes(back));
                // GetFileSize asks the server separately and must agree with the listing's size.
                Assert.Equal(70000, ftp.GetFileSize("data.bin"));

                // Active mode (PORT) from here on. ASCII type: the server sends text lines with CRLF.
                ftp.PassiveMode = false;
                ftp.TransferType = FtpTransferType.Ascii;
                var text = new MemoryStream();
                ftp.GetFile("text.txt", text);
                // The 8 bytes uploaded come back as 10, each LF turned into CRLF.
                Assert.Equal("one\r\ntwo\r\n", Encoding.ASCII.GetString(text.ToArray()));

                // Files and the subfolder are removed and the client moves up before the test
                // directory itself is removed, so it is empty and not current.
                ftp.Delete("data.bin");
                ftp.Delete("text.txt");
                ftp.RemoveDir("sub");
                Assert.False(ftp.FileExists("data.bin"));
                ftp.ChangeToParentDir();
                ftp.RemoveDir(dir);
            }
            finally
            {
                // Close runs in finally so a failed assertion still ends the session and deletes
                // both temp files.
                ftp.Close();
                File.Delete(local);
                File.Delete(back);
            }
            // After Close, Active is false and the Closed event has fired.
            Assert.False(ftp.Active);
            Assert.True(closed);
        }

        [Fact]
        public void FtpErrorRepliesThrowWithTheirCode()
        {
            Ftp bad = NewFtp();
            bad.Password = "wrong";
            // A refused login throws before the session becomes active; ErrorCode carries the
            // server's numeric reply.
            TcpClientError login = Assert.ThrowsAny<TcpClientError>(() => bad.Open());
            Assert.Equal(530, login.ErrorCode);
            Assert.False(bad.Active);

            Ftp ftp = NewFtp();
            ftp.Open();
            try
            {
                // Fully qualified because System.Net.Sockets also declares a SocketError and both
                // namespaces are imported.
                PelsaLio.InetSuite.SocketError cwd = Assert.ThrowsAny<PelsaLio.InetSuite.SocketError>(() => ftp.ChangeCurrentDir("no-such-dir"));
                Assert.Equal(550, cwd.ErrorCode);
                // A failed download throws TcpClientError carrying the server's reply code.
                TcpClientError get = Assert.ThrowsAny<TcpClientError>(() => ftp.GetFile("no-such-file", new MemoryStream()));
                Assert.Equal(550, get.ErrorCode);
                // the session is still usable after the failed transfer
                ftp.Noop();
            }
            finally
            {
                ftp.Close();
            }
        }

        [Fact]
        public void UnixListingLinesParse()
        {
            // One instance parses several lines in turn; each Parse replaces the previous result.
            FtpFileInfo info = new FtpFileInfo();
            // The name keeps its embedded space, and the permission columns map rw- to Read |
            // Write for the owner and r-- to Read for others.
            info.Parse("-rw-r--r--    1 1000     1000         1024 Jan 05  2020 my file.txt");
            Assert.Equal("my file.txt", info.FileName);
            Assert.Equal(1024, info.Size);
            Assert.Equal(new DateTime(2020, 1, 5), info.ModifiedDate);
            Assert.False(info.IsDirectory);
            Assert.Equal(FtpFilePermissions.Read | FtpFilePermissions.Write, info.Owner);
            Assert.Equal(FtpFilePermissions.Read, info.Other);

            // A link's name stops before the arrow, and a time in place of a year fills in the
            // hour.
            info.Parse("lrwxrwxrwx 1 root root 7 Mar 10 12:30 bin -> usr/bin");
            Assert.True(info.IsLink);
            Assert.Equal("bin", info.FileName);
            Assert.Equal(12, info.ModifiedDate.Hour);

            // no owner/group columns
            info.Parse("drwxr-xr-x 2 4096 Dec 01 2019 pub");
            Assert.True(info.IsDirectory);
            Assert.Equal("pub", info.FileName);
        }

        [Fact]
        public void MsDosListingLinesParse()
        {
            FtpFileInfo info = new FtpFileInfo();
            // The date field reads month first with a two-digit year, and 03:05PM becomes 15:05.
            info.Parse("11-06-02  03:05PM                 2048 report 1.doc");
            Assert.Equal("report 1.doc", info.FileName);
            Assert.Equal(2048, info.Size);
            Assert.Equal(new DateTime(2002, 11, 6, 15, 5, 0), info.ModifiedDate);

            // A <DIR> marker in place of a size marks a directory and 12:10AM becomes 00:10; year
            // 99 falls in the 1900s while 02 fell in the 2000s.
            info.Parse("01-02-99  12:10AM       <DIR>          old");
            Assert.True(info.IsDirectory);
            Assert.Equal(new DateTime(1999, 1, 2, 0, 10, 0), info.ModifiedDate);
        }

        [Fact]
        public void As400ListingLinesParse()
        {
            FtpFileInfo info = new FtpFileInfo();
            // The date field is read day first, so 12/10 gives day 12 of month 10; a *FILE entry
            // counts as a directory, and the second column is the size.
            info.Parse("QSYS          10792  12/10/2001  18:35:29 *FILE      DSPFCFS");
            Assert.Equal("DSPFCFS", info.FileName);
            Assert.Equal(10792, info.Size);
            Assert.True(info.IsDirectory);
            Assert.Equal(new DateTime(2001, 10, 12, 18, 35, 29), info.ModifiedDate);

            // the short form without a date
            info.Parse("0                      *DIR           /trunk/tips");
            // With no date column the name is the last field and ModifiedDate stays
            // DateTime.MinValue.
            Assert.Equal("/trunk/tips", info.FileName);
            Assert.Equal(DateTime.MinValue, info.ModifiedDate);

            info.Parse("QSYS          7812  12/10/2001  18:35:29 *DIR       tips");
            Assert.True(info.IsDirectory);
            // the short form with a size column
            info.Parse("0                    7812 *DIR           /trunk/tips");
            Assert.Equal("/trunk/tips", info.FileName);
            Assert.True(info.IsDirectory);
        }

        [Fact]
        public void UnrecognizedListingLineLeavesNothingBehind()
        {
            FtpFileInfo info = new FtpFileInfo();
            info.Parse("-rw-r--r-- 1 a b 5 Jan 05 2020 x");
            // A total line matches no format, and the values from the line parsed before it are
            // cleared rather than kept.
            info.Parse("total 8");
            Assert.Equal(string.Empty, info.FileName);
            Assert.Equal(0, info.Size);
        }

        // A utf-8 "Q" header word (as EncodeField writes one) decodes with its underscores as spaces.
        [Fact]
        public void Utf8QuotedPrintableHeaderWordDecodesUnderscoresAsSpaces()
        {
            MailHeaderEncoder encoder = new MailHeaderEncoder();
            // Underscores in a Q word become spaces and each =XX pair is one byte of the UTF-8
            // text; plain text before the word is kept as is.
            Assert.Equal("Hello w\u00f6rld", encoder.DecodeField("=?utf-8?Q?Hello_w=C3=B6rld?=", "utf-8"));
            Assert.Equal("Re: Gr\u00fc\u00dfe report", encoder.DecodeField("Re: =?utf-8?Q?Gr=C3=BC=C3=9Fe_report?=", "utf-8"));
            // EncodeField's own output decodes back to the input, so encoding and decoding agree.
            string encoded = encoder.EncodeField("Hello w\u00f6rld", "utf-8", EncodeMethod.QuotedPrintable, 76);
            Assert.Equal("Hello w\u00f6rld", encoder.DecodeField(encoded, "utf-8"));
        }

        // A real underscore travels in a "Q" word as "=5F" (as other mailers write it) and comes back as an underscore.
        [Fact]
        public void QuotedPrintableHeaderWordKeepsAnEncodedUnderscore()
        {
            MailHeaderEncoder encoder = new MailHeaderEncoder();
            // =5F stays an underscore, unlike a bare underscore; the second line decodes an
            // iso-8859-1 word into the utf-8 result.
            Assert.Equal("Rechnung_M\u00e4rz.pdf", encoder.DecodeField("=?utf-8?Q?Rechnung=5FM=C3=A4rz.pdf?=", "utf-8"));
            Assert.Equal("Rechnung_M\u00e4rz.pdf", encoder.DecodeField("=?iso-8859-1?Q?Rechnung=5FM=E4rz.pdf?=", "utf-8"));
            // With EncodeMethod.None the underscore in the text still round-trips.
            string encoded = encoder.EncodeField("Gr\u00fc\u00dfe_report", "utf-8", EncodeMethod.None, 76);
            Assert.Equal("Gr\u00fc\u00dfe_report", encoder.DecodeField(encoded, "utf-8"));
        }

        // A short non-ASCII name beside a long address (76 characters a line) needs more encoded words than it has
        // characters; each character becomes a word of its own and the encoding ends.
        [Fact]
        public void ShortNameBesideALongAddressIsEncodedOneCharacterAWord()
        {
            MailHeaderEncoder encoder = new MailHeaderEncoder();
            // 56 letters plus the 12-character domain part make a 68-character address; with its
            // angle brackets it leaves little of the 76-character line for the encoded name.
            string email = new string('a', 56) + "@example.com";
            // The encoding runs on a task awaited for ten seconds, so an encoding that never ends
            // fails the test instead of hanging the run.
            var encoding = System.Threading.Tasks.Task.Run(() => encoder.EncodeEmail("Zo\u00eb <" + email + ">", "utf-8", EncodeMethod.None, 76));
            Assert.True(encoding.Wait(TimeSpan.FromSeconds(10)));
            // DecodeEmail turns the encoded words back into the original display name and address.
            Assert.Equal("Zo\u00eb <" + email + ">", encoder.DecodeEmail(encoding.Result, "utf-8"));
        }
    
        /// <summary>
        /// Maildir of the POP3 test account; DeliverToMaildir writes into it directly, so no SMTP
        /// is involved.
        /// </summary>
        private const string Pop3Maildir = "/var/mail-test/mailtest/Maildir";

        /// <summary>
        /// A two-part MIME message: a quoted-printable text part and a base64 attachment. The
        /// "..dot line" is in dot-stuffed form; DeliverToMaildir unstuffs it for the store, while
        /// the IMAP fetch tests build from the lines as they stand.
        /// </summary>
        private static readonly string[] SampleMessage = new[]
        {
            "From: \"Ann Sender\" <ann@example.com>",
            "To: bob@example.com, \"Doe, Carl\" <carl@example.com>",
            "Subject: =?utf-8?B?R3LDvMOfZQ==?= report",
            "Date: Sun, 13 Dec 2026 14:08:50 +0000",
            "Message-ID: <m1@example.com>",
            "MIME-Version: 1.0",
            "Content-Type: multipart/mixed; boundary=\"b1\"",
            "",
            "preamble",
            "--b1",
            "Content-Type: text/plain; charset=utf-8",
            "Content-Transfer-Encoding: quoted-printable",
            "",
            "Caf=C3=A9 total: 42",
            "..dot line",
            "--b1",
            "Content-Type: application/octet-stream; name=\"data.bin\"",
            "Content-Transfer-Encoding: base64",
            "Content-Disposition: attachment; filename=\"data.bin\"",
            "",
            "AAECAwQ=",
            "--b1--",
        };

        private static void DeliverToMaildir(string[] lines)
        {
            // Written under tmp and then moved into new, so the POP3 server never picks up a
            // half-written file.
            string name = Guid.NewGuid().ToString("N") + ".test";
            string tmp = Path.Combine(Pop3Maildir, "tmp", name);
            // Lines are joined with CRLF and the stuffed "..dot" line is stored with one dot; the
            // POP3 transfer stuffs it again and the client strips it, giving the ".dot line" the
            // test expects.
            File.WriteAllText(tmp, string.Join("\r\n", lines).Replace("\r\n..dot", "\r\n.dot") + "\r\n");
            File.Move(tmp, Path.Combine(Pop3Maildir, "new", name));
        }

        /// <summary>
        /// POP3 test account with a ten-second timeout; tests make a fresh client for each session.
        /// </summary>
        private static Pop3 NewPop3()
        {
            Pop3 pop3 = new Pop3();
            pop3.Server = "127.0.0.1";
            pop3.Port = 1110;
            pop3.UserName = "mailtest";
            pop3.Password = "mailtest";
            pop3.TimeOut = 10000;
            return pop3;
        }

        private static void EmptyMailbox(Pop3 pop3)
        {
            // Counts down from MessageCount to 1; the marked messages are removed when the caller
            // closes the session.
            for (int i = pop3.MessageCount; i > 0; i--)
            {
                pop3.Delete(i);
            }
        }

        [Fact]
        public void Pop3JobListRetrieveDelete()
        {
            Pop3 pop3 = NewPop3();
            // An earlier run may have left messages, so the mailbox is emptied first to make the
            // counts below exact.
            pop3.Open();
            EmptyMailbox(pop3);
            pop3.Close();

            // the server numbers messages in the order it first sees them
            DeliverToMaildir(SampleMessage);
            // Opening a session between the two deliveries lets the server see the sample message
            // first, so it is number 1 and the later one number 2.
            pop3 = NewPop3();
            pop3.Open();
            Assert.Equal(1, pop3.MessageCount);
            pop3.Close();
            DeliverToMaildir(new[] { "From: x@example.com", "Subject: second", "", "body two" });

            pop3 = NewPop3();
            pop3.Open();
            try
            {
                Assert.Equal(2, pop3.MessageCount);
                // The UID list holds one entry per message, and its first entry matches GetUID(1).
                string[] uids = pop3.GetUIDList();
                Assert.Equal(2, uids.Length);
                Assert.Equal(uids[0], pop3.GetUID(1));
                // The sample message is well over 400 bytes, so only a lower bound is checked.
                Assert.True(pop3.GetSize(1) > 400);

                MailMessage message = new MailMessage();
                pop3.Retrieve(1, message);
                // The B-encoded subject word is decoded and joined with the plain word after it.
                Assert.Equal("Grüße report", message.Subject);
                Assert.Equal("Ann Sender <ann@example.com>", message.From);
                // A quoted display name containing a comma keeps its quotes and does not split the
                // To list.
                Assert.Equal("bob@example.com, \"Doe, Carl\" <carl@example.com>", message.To);
                Assert.Equal(new DateTime(2026, 12, 13, 14, 8, 50, DateTimeKind.Utc), message.Date.ToUniversalTime());
                Assert.Equal(2, message.Bodies.Count);
                TextBody text = Assert.IsType<TextBody>(message.Bodies[0]);
                // The quoted-printable part is decoded, the trailing line break dropped, and the
                // stuffed line comes back with one dot.
                Assert.Equal("Café total: 42\r\n.dot line", text.Text);
                AttachmentBody file = Assert.IsType<AttachmentBody>(message.Bodies[1]);
                Assert.Equal("data.bin", file.FileName);
                Assert.Equal(new byte[] { 0, 1, 2, 3, 4 }, file.Data);

                // RetrieveHeader reuses the same MailMessage, replacing its Subject with the
                // second message's.
                pop3.RetrieveHeader(2, message);
                Assert.Equal("second", message.Subject);

                // The deletion takes effect when the session closes in finally.
                pop3.Delete(1);
            }
            finally
            {
                pop3.Close();
            }

            // The count is polled until the deletion shows, then the mailbox is emptied for other
            // tests.
            Assert.Equal(1, MailboxCountAfterCommit(1));
            pop3 = NewPop3();
            pop3.Open();
            EmptyMailbox(pop3);
            pop3.Close();
        }

        [Fact]
        public void Pop3ApopLoginAndBadPassword()
        {
            Pop3 pop3 = NewPop3();
            pop3.UseSasl = true; // the server offers no NTLM/CRAM-MD5, so the client logs in with APOP
            pop3.Open();
            Assert.True(pop3.Active);
            pop3.Noop();
            pop3.Close();

            Pop3 bad = NewPop3();
            bad.Password = "wrong";
            TcpClientError error = Assert.ThrowsAny<TcpClientError>(() => bad.Open());
            // A wrong password throws with Pop3.POP3_ERR as ErrorCode and leaves the client
            // inactive.
            Assert.Equal(Pop3.POP3_ERR, error.ErrorCode);
            Assert.False(bad.Active);
        }

        /// <summary>
        /// A scripted NNTP server on a loopback port: answers LIST, GROUP, ARTICLE, POST and QUIT the
        /// way RFC 977 servers do and records what was posted.
        /// </summary>
        private sealed class NntpStandIn : IDisposable
        {
            /// <summary>
            /// Port 0 lets the OS pick a free loopback port, which Port reads after Start.
            /// </summary>
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly Thread thread;
            /// <summary>
            /// Lines of the posted article as received, still dot-stuffed.
            /// </summary>
            public readonly List<string> Posted = new List<string>();

            /// <summary>
            /// The listener starts in the constructor so the port is fixed before any client
            /// connects; the accept thread is a background thread, so it cannot keep the process
            /// alive.
            /// </summary>
            public NntpStandIn()
            {
                listener.Start();
                thread = new Thread(Serve) { IsBackground = true };
                thread.Start();
            }

            public int Port
            {
                get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
            }

            private void Serve()
            {
                // a failed test may stop the listener before a client came: that ends the thread quietly
                try
                {
                    ServeClient();
                }
                catch (SocketException)
                {
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
                catch (InvalidOperationException)
                {
                }
            }

            private void ServeClient()
            {
                // Serves a single client, which is all NntpJobGroupsArticlePost opens.
                using (TcpClient client = listener.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII))
                using (StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
                {
                    client.ReceiveTimeout = 10000;
                    // The greeting is what the client reads on Open before the test checks
                    // CanPost.
                    writer.WriteLine("200 stand-in ready, posting ok");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line == "LIST")
                        {
                            // A multi-line reply ends with a line holding a single dot.
                            writer.Write("215 list follows\r\nmisc.test 3 1 y\r\nalt.empty 0 1 n\r\n.\r\n");
                        }
                        else if (line == "GROUP misc.test")
                        {
                            writer.WriteLine("211 3 1 3 misc.test");
                        }
                        else if (line == "ARTICLE 1")
                        {
                            // The body line "..dotted" is sent stuffed; the test expects the
                            // client to hand back ".dotted".
                            writer.Write("220 1 <a1@example.com> article\r\nFrom: ann@example.com\r\nNewsgroups: misc.test\r\n"
                                + "Subject: first post\r\nMessage-ID: <a1@example.com>\r\n\r\nhello\r\n..dotted\r\n.\r\n");
                        }
                        else if (line == "POST")
                        {
                            writer.WriteLine("340 send article");
                            // Collects the article up to the lone dot without removing
                            // dot-stuffing, so the test sees "..starts with a dot".
                            while ((line = reader.ReadLine()) != null && line != ".")
                            {
                                Posted.Add(line);
                            }
                            writer.WriteLine("240 article posted");
                        }
                        else if (line == "QUIT")
                        {
                            writer.WriteLine("205 bye");
                            return;
                        }
                        else
                        {
                            writer.WriteLine("500 unknown command");
                        }
                    }
                }
            }

            public void Dispose()
            {
                // Stopping the listener makes a pending AcceptTcpClient throw, which Serve
                // swallows so the thread ends.
                listener.Stop();
                thread.Join(5000);
            }
        }

        [Fact]
        public void NntpJobGroupsArticlePost()
        {
            using (NntpStandIn server = new NntpStandIn())
            {
                Nntp nntp = new Nntp();
                nntp.Server = "127.0.0.1";
                nntp.Port = server.Port;
                nntp.TimeOut = 10000;
                nntp.Open();
                // CanPost reflects the greeting line sent by NntpStandIn.
                Assert.True(nntp.CanPost);

                // GetGroups returns group names in the order of the LIST reply.
                Assert.Equal(new[] { "misc.test", "alt.empty" }, nntp.GetGroups());
                nntp.SelectGroup("misc.test");
                // The GROUP reply fills CurrentGroup's counts.
                Assert.Equal(3, nntp.CurrentGroup.ArticleCount);
                Assert.Equal(3, nntp.CurrentGroup.LastArticle);

                MailMessage article = new MailMessage();
                nntp.GetArticle(1, article);
                Assert.Equal("first post", article.Subject);
                // The Newsgroups header comes back as an array.
                Assert.Equal(new[] { "misc.test" }, article.NewsGroups);
                Assert.Equal("hello\r\n.dotted", ((TextBody)article.Bodies[0]).Text);

                MailMessage post = new MailMessage();
                post.From = "bob@example.com";
                post.Subject = "reply";
                post.Bodies.Add(new TextBody(".starts with a dot"));
                // The second argument becomes the References header and the third the Newsgroups
                // header, both asserted on the posted lines below.
                nntp.PostArticle(post, "<a1@example.com>", "misc.test");
                nntp.Close();

                Assert.Contains("Subject: reply", server.Posted);
                Assert.Contains("Newsgroups: misc.test", server.Posted);
                Assert.Contains("References: <a1@example.com>", server.Posted);
                // The body's leading dot is doubled on the wire.
                Assert.Contains("..starts with a dot", server.Posted);
                // The client adds its own X-Newsreader header; only the header name is checked.
                Assert.Contains(server.Posted, l => l.StartsWith("X-Newsreader: "));
            }
        }

        /// <summary>
        /// A DNS server stand-in on a loopback UDP port: answers MX questions for example.com from
        /// the library's own message builder, and "No such name" for anything else.
        /// </summary>
        private sealed class DnsStandIn : IDisposable
        {
            /// <summary>
            /// Bound to an OS-assigned loopback port at construction, so Port can be read before
            /// the first query.
            /// </summary>
            private readonly UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            private readonly Thread thread;

            public DnsStandIn()
            {
                thread = new Thread(Serve) { IsBackground = true };
                thread.Start();
            }

            public int Port
            {
                get { return ((IPEndPoint)udp.Client.LocalEndPoint).Port; }
            }

            private void Serve()
            {
                try
                {
                    while (true)
                    {
                        // Receive fills peer with the sender's endpoint, where the reply is sent
                        // back.
                        IPEndPoint peer = new IPEndPoint(IPAddress.Any, 0);
                        byte[] data = udp.Receive(ref peer);
                        DnsMessage query = new DnsMessage();
                        query.Parse(new MemoryStream(data));

                        DnsMessage reply = new DnsMessage();
                        // The reply copies the query's ID and recursion flag and repeats the
                        // question, so the client can match it to its query.
                        reply.Header.ID = query.Header.ID;
                        reply.Header.IsQuery = false;
                        reply.Header.IsRecursionDesired = query.Header.IsRecursionDesired;
                        DnsRecord question = query.Queries[0];
                        reply.Queries.Add(question);
                        // The first MX answer names localhost as mail server, which lets
                        // EmailValidator and SmtpRelay reach SmtpStandIn on its port.
                        if (question.Name == "mail.test" && question.RecordType == (int)DnsRecordTypes.MX)
                        {
                            reply.Answers.Add(new DnsMXRecord { Name = "mail.test", TTL = 60, Preference = 10, MailServer = "localhost" });
                        }
                        else if (question.Name == "example.com" && question.RecordType == (int)DnsRecordTypes.MX)
                        {
                            // The preference-20 server is answered first and only the
                            // preference-10 server gets an A record in the additional section.
                            reply.Answers.Add(new DnsMXRecord { Name = "example.com", TTL = 3600, Preference = 20, MailServer = "mx2.example.com" });
                            reply.Answers.Add(new DnsMXRecord { Name = "example.com", TTL = 3600, Preference = 10, MailServer = "mx1.example.com" });
                            reply.AdditionalRecords.Add(new DnsARecord { Name = "mx1.example.com", TTL = 3600, IPAddress = "127.0.0.1" });
                        }
                        else
                        {
                            // Any other question gets a name error and no answers.
                            reply.Header.ResponseCode = (int)DnsErrorCode.NameError;
                        }
                        // Build writes the reply into a stream whose bytes go back in one
                        // datagram.
                        MemoryStream output = new MemoryStream();
                        reply.Build(output);
                        udp.Send(output.ToArray(), (int)output.Length, peer);
                    }
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }

            public void Dispose()
            {
                // Closing the socket makes the blocked Receive throw, ending the Serve loop.
                udp.Close();
                thread.Join(5000);
            }
        }

        [Fact]
        public void DnsQueryResolvesMxFromLoopbackServer()
        {
            using (DnsStandIn server = new DnsStandIn())
            {
                DnsQuery dns = new DnsQuery();
                dns.Server = "127.0.0.1";
                dns.Port = server.Port;
                dns.TimeOut = 5000;
                // ResolveMX is given a full mail address and asks for the MX records of its
                // domain.
                dns.ResolveMX("someone@example.com");
                Assert.Equal(2, dns.MailServers.Count);
                // The record answered second, with preference 10, comes first, paired with the
                // address from the additional record.
                Assert.Equal("mx1.example.com", dns.MailServers[0].Name);
                Assert.Equal("127.0.0.1", dns.MailServers[0].IPAddress);
                Assert.Equal(20, dns.MailServers[1].Preference);

                // A name-error reply is raised as DnsError with DnsNameErrorCode.
                DnsError error = Assert.Throws<DnsError>(() => dns.ResolveMX("nobody.invalid"));
                Assert.Equal(DnsError.DnsNameErrorCode, error.ErrorCode);
            }
        }

        [Fact]
        public void DnsMessageReadsCompressedNames()
        {
            // A reply for "a.example.com" whose answer names the question by a pointer (0xC00C)
            // and whose CNAME target reuses "example.com" by another pointer.
            byte[] packet =
            {
                0x12, 0x34, 0x81, 0x80, 0, 1, 0, 1, 0, 0, 0, 0,
                1, (byte)'a', 7, (byte)'e', (byte)'x', (byte)'a', (byte)'m', (byte)'p', (byte)'l', (byte)'e', 3, (byte)'c', (byte)'o', (byte)'m', 0,
                0, 5, 0, 1,
                0xC0, 0x0C, 0, 5, 0, 1, 0, 0, 0x0E, 0x10, 0, 5,
                2, (byte)'w', (byte)'w', 0xC0, 0x0E,
            };
            DnsMessage message = new DnsMessage();
            message.Parse(new MemoryStream(packet));
            Assert.Equal(0x1234, message.Header.ID);
            Assert.False(message.Header.IsQuery);
            Assert.Equal("a.example.com", message.Queries[0].Name);
            DnsCNAMERecord cname = Assert.IsType<DnsCNAMERecord>(message.Answers[0]);
            Assert.Equal("a.example.com", cname.Name);
            Assert.Equal(3600, cname.TTL);
            Assert.Equal("ww.example.com", cname.PrimaryName);
        }

        [Fact]
        public void DnsZoneTextRecordsLoadAndSave()
        {
            DnsRecordPersisterFactory factory = new DnsRecordPersisterFactory();
            // The record type is read without regard to case; SaveRecord writes it back upper case
            // in the same field order.
            DnsMXRecord mx = Assert.IsType<DnsMXRecord>(factory.LoadRecord("example.com mx 3600 10 mx1.example.com"));
            Assert.Equal(10, mx.Preference);
            Assert.Equal("mx1.example.com", mx.MailServer);
            Assert.Equal("example.com MX 3600 10 mx1.example.com", factory.SaveRecord(mx));

            // TXT text is read without its quotes and written back with them.
            DnsTXTRecord txt = Assert.IsType<DnsTXTRecord>(factory.LoadRecord("example.com TXT 60 \"v=spf1 -all\""));
            Assert.Equal("v=spf1 -all", txt.Text);
            Assert.Equal("example.com TXT 60 \"v=spf1 -all\"", factory.SaveRecord(txt));

            // An MX line without its mail server field is refused with InvalidRecord.
            DnsServerError error = Assert.Throws<DnsServerError>(() => factory.LoadRecord("example.com MX 3600 10"));
            Assert.Equal(DnsError.InvalidRecord, error.ErrorCode);
        }

        /// <summary>
        /// An SMTP server stand-in on a loopback port: accepts known@mail.test, refuses other
        /// recipients with 550 and records the messages it takes.
        /// </summary>
        private sealed class SmtpStandIn : IDisposable
        {
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly Thread thread;
            /// <summary>
            /// One list of lines per DATA transaction; both lists are added to under lock on the
            /// server thread.
            /// </summary>
            public readonly List<List<string>> Messages = new List<List<string>>();
            public readonly List<string> Commands = new List<string>();

            public SmtpStandIn()
            {
                listener.Start();
                thread = new Thread(Serve) { IsBackground = true };
                thread.Start();
            }

            public int Port
            {
                get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
            }

            private void Serve()
            {
                try
                {
                    while (true)
                    {
                        // Connections are accepted one after another until Dispose stops the
                        // listener, each served until QUIT or end of stream.
                        using (TcpClient client = listener.AcceptTcpClient())
                        {
                            client.ReceiveTimeout = 10000;
                            StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                            StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                            writer.WriteLine("220 stand-in ESMTP");
                            string line;
                            while ((line = reader.ReadLine()) != null)
                            {
                                lock (Commands) Commands.Add(line);
                                // The verb is the first space-separated word, upper-cased, so
                                // commands match in any case. RCPT is accepted only when the line
                                // holds the known mailbox in angle brackets; all other recipients
                                // get 550.
                                string verb = line.Split(' ')[0].ToUpperInvariant();
                                // EHLO gets a two-line reply: "250-" continues it and "250 " ends
                                // it.
                                if (verb == "EHLO") writer.Write("250-stand-in\r\n250 8BITMIME\r\n");
                                else if (verb == "HELO" || verb == "MAIL" || verb == "RSET" || verb == "NOOP") writer.WriteLine("250 ok");
                                else if (verb == "RCPT") writer.WriteLine(line.IndexOf("<known@mail.test>", StringComparison.OrdinalIgnoreCase) > 0 ? "250 ok" : "550 5.1.1 User unknown");
                                else if (verb == "DATA")
                                {
                                    writer.WriteLine("354 go ahead");
                                    // Message lines are stored as sent, up to the lone dot.
                                    List<string> message = new List<string>();
                                    while ((line = reader.ReadLine()) != null && line != ".") message.Add(line);
                                    lock (Messages) Messages.Add(message);
                                    writer.WriteLine("250 queued");
                                }
                                else if (verb == "QUIT")
                                {
                                    writer.WriteLine("221 bye");
                                    // QUIT ends this connection; the loop then waits for the next
                                    // client.
                                    break;
                                }
                                else writer.WriteLine("502 not implemented");
                            }
                        }
                    }
                }
                catch (SocketException)
                {
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
                catch (InvalidOperationException)
                {
                }
            }

            public void Dispose()
            {
                listener.Stop();
                thread.Join(5000);
            }
        }

        [Fact]
        public void EmailValidatorChecksSyntaxDomainAndMailbox()
        {
            using (DnsStandIn dns = new DnsStandIn())
            using (SmtpStandIn smtp = new SmtpStandIn())
            using (EmailValidator validator = new EmailValidator())
            {
                validator.DnsServer = "127.0.0.1";
                // The validator's DNS and SMTP clients are pointed at the scripted servers' ports,
                // and the MX lookup for the test domain yields localhost.
                validator.Dns.Port = dns.Port;
                validator.SmtpClient.Port = smtp.Port;
                validator.TimeOut = 5000;
                validator.EmailFrom = "checker@example.com";
                validator.BlackList = new[] { "banned@mail.test" };
                validator.ValidationLevel = EmailValidationLevel.Mailbox;

                // The known mailbox passes RCPT; the unknown one is refused at RCPT after the SMTP
                // step has worked, so it stops at SmtpOk.
                Assert.Equal(EmailValidationResult.MailboxOk, validator.Validate("known@mail.test"));
                Assert.Equal(EmailValidationResult.SmtpOk, validator.Validate("nobody@mail.test"));
                // the result is the furthest check passed
                Assert.Equal(EmailValidationResult.BlacklistOk, validator.Validate("not an address"));
                // A black-listed address is Invalid even though its syntax is fine.
                Assert.Equal(EmailValidationResult.Invalid, validator.Validate("banned@mail.test"));
                // The validator sent MAIL FROM with EmailFrom and RCPT TO with the address under
                // test, in exactly the form shown.
                Assert.Contains("RCPT TO:<known@mail.test>", smtp.Commands);
                Assert.Contains("MAIL FROM:<checker@example.com>", smtp.Commands);

                validator.ValidationLevel = EmailValidationLevel.Domain;
                // At Domain level a resolvable domain gives DnsOk, and one answered with a name
                // error stops at SyntaxOk.
                Assert.Equal(EmailValidationResult.DnsOk, validator.Validate("anyone@mail.test"));
                Assert.Equal(EmailValidationResult.SyntaxOk, validator.Validate("anyone@unknown.invalid"));
            }
        }

        [Fact]
        public void BounceCheckerSendsThroughRelayAndFindsBounceOverPop3()
        {
            using (DnsStandIn dns = new DnsStandIn())
            using (SmtpStandIn smtp = new SmtpStandIn())
            using (SmtpRelay relay = new SmtpRelay())
            {
                // The relay resolves the recipient's MX through DnsStandIn, gets localhost, and
                // delivers to SmtpStandIn because its port is set to that server's.
                relay.DnsServer = "127.0.0.1";
                relay.Dns.Port = dns.Port;
                relay.Port = smtp.Port;
                relay.TimeOut = 5000;
                BounceChecker checker = new BounceChecker();
                // The sent message carries an X-BounceCheck header and a To header naming the
                // address, as the assertions read.
                checker.Send(new[] { "known@mail.test" }, "checker@example.com", relay);
                Assert.Single(smtp.Messages);
                Assert.Contains("X-BounceCheck: known@mail.test", smtp.Messages[0]);
                Assert.Contains("To: known@mail.test", smtp.Messages[0]);
            }

            Pop3 pop3 = NewPop3();
            pop3.Open();
            EmptyMailbox(pop3);
            pop3.Close();
            // A delivery-failure report naming one of the two addresses checked below, with a 550
            // line.
            DeliverToMaildir(new[]
            {
                "From: MAILER-DAEMON@example.com", "Subject: Undelivered Mail Returned to Sender", "",
                "This is the mail system.", "<gone@mail.test>: host said: 550 5.1.1 User unknown", "",
            });

            BounceChecker bounces = new BounceChecker();
            // Failed bounce reports are deleted after checking, which is why the mailbox count is
            // 0 afterwards.
            bounces.DeleteMessages = BounceDeleteFlags.Failed;
            // Only the address named in the report is listed, both as failed and among all bounced
            // addresses.
            Assert.False(bounces.CheckBounced(new[] { "gone@mail.test", "fine@mail.test" }, NewPop3()));
            Assert.Equal(new[] { "gone@mail.test" }, bounces.BouncedEmails.Failed.ToArray());
            Assert.Equal(new[] { "gone@mail.test" }, bounces.BouncedEmails.All.ToArray());

            Assert.Equal(0, MailboxCountAfterCommit(0));
        }

        /// <summary>
        /// dovecot may answer QUIT before its expunge shows in a new session, so the count is read
        /// again for a short while until it is the expected one.
        /// </summary>
        private static int MailboxCountAfterCommit(int expected)
        {
            int count = -1;
            // Up to 20 tries with 100 ms between them, about two seconds; the last count is
            // returned even if it never matched, so the caller's assertion shows it.
            for (int attempt = 0; attempt < 20 && count != expected; attempt++)
            {
                if (attempt > 0) Thread.Sleep(100);
                Pop3 pop3 = NewPop3();
                pop3.Open();
                count = pop3.MessageCount;
                pop3.Close();
            }
            return count;
        }

        [Fact]
        public void HtmlParserCollectsFormsTablesLinksAndRaisesEvents()
        {
            // A commented-out link, unquoted and single-quoted attributes, an ampersand inside an
            // href, nested tags in a cell and a link, and a self-closed img.
            const string html = "<!DOCTYPE html><html><head><title>Report page</title>"
                + "<meta name=\"author\" content=\"Ann\"><meta name='keywords' content='a, b'></head><body>"
                + "<!-- <a href=\"hidden\">no</a> -->"
                + "<form action=\"/send\" method=post><input type=text name=user value=\"x y\"><select name=s></select>"
                + "<textarea name=t></textarea></form>"
                + "<table border=1><tr><td>A1</td><td><b>B1</b></td></tr><tr><td>A2</td></tr></table>"
                + "<a href=\"http://example.com/x?a=1&b=2\">Go <i>here</i></a><img src=pic.png alt='P'/><iframe src=f.html></iframe>"
                + "</body></html>";
            HtmlParser parser = new HtmlParser();
            parser.ParseMethod = ParseMethod.TagsAndText;
            var events = new List<string>();
            parser.ParseForm += (s, e) => events.Add("form");
            // Control events carry the control, whose name attribute is recorded.
            parser.ParseFormControl += (s, e) => events.Add("control:" + e.Control.Attributes.AttributeValue("name"));
            parser.ParseTableCell += (s, e) => events.Add("cell");
            parser.ParseLink += (s, e) => events.Add("link");
            parser.Parse(html);

            Assert.Equal("Report page", parser.Title);
            Assert.Equal("Ann", parser.Author);
            Assert.Equal("a, b", parser.Keywords);

            // The link inside the HTML comment is not counted.
            Assert.Equal(1, parser.Forms.Count);
            HtmlForm form = parser.Forms[0];
            Assert.Equal("/send", form.Action);
            Assert.Equal("post", form.Method);
            Assert.Equal(3, form.Controls.Count);
            // The quoted value keeps its space.
            Assert.Equal("x y", form.Controls[0].Attributes.AttributeValue("value"));

            HtmlTable table = parser.Tables[0];
            Assert.Equal(2, table.Rows.Count);
            HtmlTableRow row = (HtmlTableRow)table.Rows[0];
            Assert.Equal(2, row.Cells.Count);
            // Cell text is the text inside the cell with markup removed.
            Assert.Equal("A1", ((HtmlTableCell)row.Cells[0]).CellText);
            Assert.Equal("B1", ((HtmlTableCell)row.Cells[1]).CellText);

            Assert.Equal(1, parser.Links.Count);
            Assert.Equal("http://example.com/x?a=1&b=2", parser.Links[0].Href);
            // Link text joins the text of nested tags.
            Assert.Equal("Go here", parser.Links[0].LinkText);
            Assert.Equal("pic.png", parser.Images[0].Src);
            Assert.Equal("P", parser.Images[0].Alt);
            Assert.Equal("f.html", parser.Frames[0].Src);

            // Events fire in document order: the form, each control, three cells across two rows,
            // then the link.
            Assert.Equal(new[] { "form", "control:user", "control:s", "control:t", "cell", "cell", "cell", "link" }, events.ToArray());
        }

        /// <summary>
        /// An RSS 2.0 feed with a channel image, one full item carrying CDATA, a category domain, a
        /// non-permalink guid and an enclosure, and a minimal second item.
        /// </summary>
        private const string SampleFeed = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
            + "<rss version=\"2.0\"><channel><title>News</title><link>http://example.com/</link>"
            + "<description>Latest</description><language>en</language><ttl>30</ttl>"
            + "<pubDate>Sun, 13 Dec 2026 14:08:50 +0000</pubDate>"
            + "<image><url>http://example.com/logo.png</url><title>News</title><link>http://example.com/</link><width>88</width></image>"
            + "<item><title>First</title><link>http://example.com/1</link><description><![CDATA[<b>bold</b> text]]></description>"
            + "<category domain=\"http://example.com/cats\">tech</category><guid isPermaLink=\"false\">id-1</guid>"
            + "<enclosure url=\"http://example.com/a.mp3\" length=\"1234\" type=\"audio/mpeg\"/></item>"
            + "<item><title>Second</title><link>http://example.com/2</link></item>"
            + "</channel></rss>";

        [Fact]
        public void RssLoadsFromFileValidatesAndSaves()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, SampleFeed);
            try
            {
                Rss rss = new Rss();
                using (FileStream stream = File.OpenRead(file))
                {
                    rss.Load(stream);
                }
                // Version and character set come from the rss element and the XML declaration.
                Assert.Equal(RssVersion.Rss20, rss.Version);
                Assert.Equal("utf-8", rss.CharSet);
                Assert.Equal("News", rss.Channel.Title);
                Assert.Equal(30, rss.Channel.Ttl);
                Assert.Equal(88, rss.Channel.Image.Width);
                Assert.Equal(new DateTime(2026, 12, 13, 14, 8, 50, DateTimeKind.Utc), rss.Channel.PubDate.ToUniversalTime());
                Assert.Equal(2, rss.Items.Count);
                RssItem item = rss.Items[0];
                // The CDATA section comes back as raw text with its markup.
                Assert.Equal("<b>bold</b> text", item.Description);
                Assert.Equal("tech", item.Category.Value);
                Assert.Equal("http://example.com/cats", item.Category.Domain);
                Assert.False(item.Guid.IsPermaLink);
                Assert.Equal(1234, item.Enclosure.Length);

                // Saving with UseCData and loading again keeps the markup in the description and
                // the guid's permalink flag.
                rss.Encoding = RssTextEncoding.UseCData;
                MemoryStream saved = new MemoryStream();
                rss.Save(saved);
                saved.Position = 0;
                Rss again = new Rss();
                again.Load(saved);
                Assert.Equal("<b>bold</b> text", again.Items[0].Description);
                Assert.Equal("id-1", again.Items[0].Guid.Value);
                Assert.False(again.Items[0].Guid.IsPermaLink);

                // Save validates first; a mailto link fails and the error names the field.
                rss.Channel.Link = "mailto:x@example.com";
                RssValidateError error = Assert.Throws<RssValidateError>(() => rss.Save(new MemoryStream()));
                Assert.Equal("link", error.Field);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// An HTTP server stand-in on a loopback port: asks for Basic credentials, sets a session
        /// cookie, serves the feed (chunked) and takes PUT bodies.
        /// </summary>
        private sealed class HttpStandIn : IDisposable
        {
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly Thread thread;
            public readonly List<List<string>> Requests = new List<List<string>>();
            /// <summary>
            /// Body of the last PUT, written on the server thread.
            /// </summary>
            public string PutBody;

            public HttpStandIn()
            {
                listener.Start();
                thread = new Thread(Serve) { IsBackground = true };
                thread.Start();
            }

            public int Port
            {
                get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
            }

            /// <summary>
            /// Reads byte by byte up to LF, dropping CR, instead of through a StreamReader, so no
            /// bytes of the request body get buffered away from the Read loop that follows.
            /// </summary>
            private static string ReadLine(Stream stream)
            {
                StringBuilder line = new StringBuilder();
                int b;
                while ((b = stream.ReadByte()) != -1 && b != '\n')
                {
                    if (b != '\r') line.Append((char)b);
                }
                return line.ToString();
            }

            private void Serve()
            {
                try
                {
                    while (true)
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        {
                            client.ReceiveTimeout = 10000;
                            System.Net.Sockets.NetworkStream stream = client.GetStream();
                            List<string> request = new List<string>();
                            // Header lines are collected up to the empty line.
                            string line;
                            while ((line = ReadLine(stream)).Length > 0) request.Add(line);
                            lock (Requests) Requests.Add(request);
                            int length = 0;
                            foreach (string h in request)
                            {
                                // Substring(15) skips the 15 characters of "Content-Length:"; a
                                // request without the header reads no body.
                                if (h.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(h.Substring(15).Trim());
                            }
                            byte[] body = new byte[length];
                            // Read may return fewer bytes than asked, so it loops until the whole
                            // body is in.
                            for (int read = 0; read < length; ) read += stream.Read(body, read, length - read);

                            string reply;
                            // Any request lacking the exact Basic header for the expected
                            // credentials gets 401 with a challenge, whatever its path.
                            if (!request.Contains("Authorization: Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("reader:secret"))))
                            {
                                reply = "HTTP/1.1 401 Unauthorized\r\nWWW-Authenticate: Basic realm=\"feeds\"\r\nContent-Length: 6\r\n\r\ndenied";
                            }
                            else if (request[0].StartsWith("GET /feed.xml "))
                            {
                                byte[] feed = Encoding.UTF8.GetBytes(SampleFeed);
                                // The feed goes out in two chunks with hex sizes: a 1001-byte feed
                                // would be sent as 1f4 (500) then 1f5 (501), closed by a zero
                                // chunk.
                                int half = feed.Length / 2;
                                reply = "HTTP/1.1 200 OK\r\nContent-Type: application/rss+xml\r\nSet-Cookie: session=abc123; Path=/\r\n"
                                    + "Transfer-Encoding: chunked\r\n\r\n"
                                    + half.ToString("x") + "\r\n" + Encoding.UTF8.GetString(feed, 0, half) + "\r\n"
                                    + (feed.Length - half).ToString("x") + "\r\n" + Encoding.UTF8.GetString(feed, half, feed.Length - half) + "\r\n0\r\n\r\n";
                            }
                            else if (request[0].StartsWith("PUT /feed.xml "))
                            {
                                PutBody = Encoding.UTF8.GetString(body);
                                reply = "HTTP/1.1 204 No Content\r\n\r\n";
                            }
                            else
                            {
                                reply = "HTTP/1.1 404 Not Found\r\nContent-Length: 0\r\n\r\n";
                            }
                            byte[] bytes = Encoding.UTF8.GetBytes(reply);
                            stream.Write(bytes, 0, bytes.Length);
                            // Shutting down the send side signals the end of data to the client
                            // before the connection is disposed.
                            client.Client.Shutdown(SocketShutdown.Send);
                        }
                    }
                }
                catch (SocketException)
                {
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
                catch (InvalidOperationException)
                {
                }
            }

            public void Dispose()
            {
                listener.Stop();
                thread.Join(5000);
            }
        }

        [Fact]
        public void RssOverHttpWithBasicAuthorizationAndCookies()
        {
            using (HttpStandIn server = new HttpStandIn())
            {
                string url = "http://127.0.0.1:" + server.Port + "/feed.xml";
                // The Http object carries the credentials and a CookieManager, and Rss uses it for
                // Get and Put.
                Http http = new Http();
                http.TimeOut = 5000;
                http.UserName = "reader";
                http.Password = "secret";
                http.CookieManager = new CookieManager();
                Rss rss = new Rss();
                rss.Http = http;

                // The first request goes out without credentials and gets 401; the feed loads from
                // the authorized retry, and its cookie ends up in the CookieManager.
                rss.Get(url);
                Assert.Equal("News", rss.Channel.Title);
                Assert.Equal(2, rss.Items.Count);
                Assert.Equal(1, http.CookieManager.Cookies.Count);
                Assert.Equal("abc123", http.CookieManager.Cookies[0].Value);
                Assert.DoesNotContain(server.Requests[0], h => h.StartsWith("Authorization:"));

                rss.Channel.Title = "Renamed";
                // Put sends the edited feed, and its request carries the stored session cookie.
                rss.Put(url);
                Assert.Contains("<title>Renamed</title>", server.PutBody);
                Assert.Contains("Cookie: session=abc123", server.Requests[server.Requests.Count - 1]);

                // A 404 reply surfaces as HttpError with ErrorCode 404.
                HttpError error = Assert.Throws<HttpError>(() => http.Get("http://127.0.0.1:" + server.Port + "/none", new MemoryStream()));
                Assert.Equal(404, error.ErrorCode);
            }
        }

        [Fact]
        public void AsyncClientConnectsWritesAndReadsEcho()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Echo peer: reads once, up to 64 bytes, writes them back and waits 200 ms before
            // closing so the reply can be read before the disconnect.
            Thread echo = new Thread(() =>
            {
                try
                {
                    using (TcpClient peer = listener.AcceptTcpClient())
                    {
                        peer.ReceiveTimeout = 5000;
                        Stream stream = peer.GetStream();
                        byte[] buffer = new byte[64];
                        int n = stream.Read(buffer, 0, buffer.Length);
                        stream.Write(buffer, 0, n);
                        Thread.Sleep(200);
                    }
                }
                catch (SocketException)
                {
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }) { IsBackground = true };
            echo.Start();
            try
            {
                using (AsyncClient client = new AsyncClient())
                using (ManualResetEvent connected = new ManualResetEvent(false))
                using (ManualResetEvent received = new ManualResetEvent(false))
                {
                    MemoryStream data = new MemoryStream();
                    client.Server = "127.0.0.1";
                    client.Port = ((IPEndPoint)listener.LocalEndpoint).Port;
                    client.Connected += (s, e) => connected.Set();
                    // Read may be raised more than once for one reply and off the test thread, so
                    // data accumulates under lock until it spells ping.
                    client.Read += (s, e) =>
                    {
                        lock (data)
                        {
                            client.ReadData(data);
                            if (Encoding.ASCII.GetString(data.ToArray()) == "ping") received.Set();
                        }
                    };
                    client.Open();
                    // Writing waits for the Connected event.
                    Assert.True(connected.WaitOne(5000));
                    client.WriteData(new MemoryStream(Encoding.ASCII.GetBytes("ping")));
                    Assert.True(received.WaitOne(5000));
                    client.Close();
                }
            }
            finally
            {
                listener.Stop();
                echo.Join(5000);
            }
        }

        /// <summary>
        /// Binding port 0 makes the OS choose a free port; the probe is stopped so the server under
        /// test can bind it.
        /// </summary>
        private static int FreeLoopbackPort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public void Pop3ServerServesFileMailboxToPop3Client()
        {
            string root = Path.Combine(Path.GetTempPath(), "pop3srv" + Guid.NewGuid().ToString("N"));
            string box = Path.Combine(root, "ann");
            Directory.CreateDirectory(box);
            // Messages are .MSG files in the user's folder under the root later given as
            // MailBoxDir; the first holds a line starting with a dot.
            File.WriteAllText(Path.Combine(box, "m1.MSG"), "From: bob@example.com\r\nSubject: hello ann\r\n\r\nfirst body\r\n.dot line\r\n");
            File.WriteAllText(Path.Combine(box, "m2.MSG"), "From: bob@example.com\r\nSubject: again\r\n\r\nsecond\r\n");

            using (Pop3Server server = new Pop3Server())
            using (Pop3FileHandler handler = new Pop3FileHandler())
            {
                // Port, binding, accounts and the handler are all set before Start.
                server.Port = FreeLoopbackPort();
                server.LocalBinding = "127.0.0.1";
                server.UserAccounts.Add(new MailUserAccountItem("ann", "secret"));
                handler.MailBoxDir = root;
                handler.Server = server;
                server.Start();
                try
                {
                    Pop3 client = new Pop3();
                    client.Server = "127.0.0.1";
                    client.Port = server.Port;
                    client.UserName = "ann";
                    client.Password = "secret";
                    client.TimeOut = 5000;
                    client.Open();
                    Assert.Equal(2, client.MessageCount);
                    Assert.Equal(2, client.GetUIDList().Length);

                    // The m1 message is found by its UID starting with "M1:", so the test does not
                    // depend on which number the server gives each file.
                    int first = client.GetUID(1).StartsWith("M1:") ? 1 : 2;
                    MailMessage message = new MailMessage();
                    client.Retrieve(first, message);
                    Assert.Equal("hello ann", message.Subject);
                    Assert.Equal("first body\r\n.dot line", ((TextBody)message.Bodies[0]).Text);
                    // Once Close commits the deletion, the m1 file is gone and m2 stays.
                    client.Delete(first);
                    client.Close();
                    Assert.False(File.Exists(Path.Combine(box, "m1.MSG")));
                    Assert.True(File.Exists(Path.Combine(box, "m2.MSG")));

                    client.UseSasl = true; // the server has no AUTH, so the client falls back to APOP
                    client.Open();
                    // The new session sees only the remaining message.
                    Assert.Equal(1, client.MessageCount);
                    client.Close();

                    client.UseSasl = false;
                    client.Password = "wrong";
                    // With UseSasl off and a wrong password the login is refused with POP3_ERR.
                    TcpClientError error = Assert.ThrowsAny<TcpClientError>(() => client.Open());
                    Assert.Equal(Pop3.POP3_ERR, error.ErrorCode);

                    // ServerGuard: a locked user is refused with the right password, a black-listed address can't connect.
                    client.Password = "secret";
                    // Guard is set on the running server and checked at the next connection.
                    server.Guard = new ServerGuard();
                    server.Guard.LockedUsers = new string[] { "ann" };
                    // A locked user is refused even with the right password.
                    Assert.Equal(Pop3.POP3_ERR, Assert.ThrowsAny<TcpClientError>(() => client.Open()).ErrorCode);
                    server.Guard.LockedUsers = null;
                    // The wildcard pattern covers the loopback client, so the connection itself
                    // fails; only some exception is required.
                    server.Guard.BlackIPList = new string[] { "127.0.0.*" };
                    Assert.ThrowsAny<Exception>(() => client.Open());
                }
                finally
                {
                    server.Stop();
                    Directory.Delete(root, true);
                }
            }
        }

        [Fact]
        public void SmtpServerTakesMailFromSmtpClientWithAuthLogin()
        {
            using (SmtpServer server = new SmtpServer())
            {
                server.Port = FreeLoopbackPort();
                server.LocalBinding = "127.0.0.1";
                server.RequireAuthentication = true;
                // The account's address maps mail for it to the user, which MessageDelivered
                // reports.
                server.UserAccounts.Add(new MailUserAccountItem("ann", "secret", "Ann", "ann@example.com"));
                var delivered = new List<string>();
                DataStringCollection lastMessage = null;
                // Raised on the server's thread, so the list and the last message are set under
                // lock.
                server.MessageDelivered += (s, e) => { lock (delivered) { delivered.Add(e.Recipient + "|" + e.Account.UserName); lastMessage = e.Message; } };
                server.Start();
                try
                {
                    Smtp smtp = new Smtp();
                    smtp.Server = "127.0.0.1";
                    smtp.Port = server.Port;
                    smtp.UserName = "ann";
                    smtp.Password = "secret";
                    smtp.TimeOut = 5000;
                    // Open logs in with the user name and password, which the server requires.
                    smtp.Open();

                    MailMessage message = new MailMessage();
                    message.From = "bob@example.com";
                    message.To = "Ann <ann@example.com>";
                    message.Subject = "Grüße";
                    // The utf-8 charset lets the non-ASCII subject be encoded for transfer.
                    message.CharSet = "utf-8";
                    message.Bodies.Add(new TextBody("line one\r\n.leading dot"));
                    smtp.Send(message);
                    // One delivery for the To address, credited to the account that owns it.
                    Assert.Equal(new[] { "ann@example.com|ann" }, delivered.ToArray());
                    MailMessage received = new MailMessage();
                    // The delivered lines load back into a MailMessage with the UTF-8 subject
                    // decoded and the leading dot intact.
                    received.LoadMessage(lastMessage);
                    Assert.Equal("Grüße", received.Subject);
                    Assert.Equal("line one\r\n.leading dot", ((TextBody)received.Bodies[0]).Text);

                    // A recipient with no account is refused with 550.
                    TcpClientError refused = Assert.ThrowsAny<TcpClientError>(
                        () => smtp.Send("bob@example.com", new[] { "nobody@example.com" }, new DataStringCollection()));
                    Assert.Equal(550, refused.ErrorCode);
                    smtp.Close();

                    Smtp anonymous = new Smtp();
                    anonymous.Server = "127.0.0.1";
                    anonymous.Port = server.Port;
                    anonymous.TimeOut = 5000;
                    // A client without credentials is refused with 530.
                    TcpClientError denied = Assert.ThrowsAny<TcpClientError>(
                        () => anonymous.Send("bob@example.com", new[] { "ann@example.com" }, new DataStringCollection()));
                    Assert.Equal(530, denied.ErrorCode);
                }
                finally
                {
                    server.Stop();
                }
            }
        }

        [Fact]
        public void NntpServerStoresPostsInFoldersForNntpClient()
        {
            string root = Path.Combine(Path.GetTempPath(), "nntpsrv" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            using (NntpServer server = new NntpServer())
            using (NntpFileHandler handler = new NntpFileHandler())
            {
                server.Port = FreeLoopbackPort();
                server.LocalBinding = "127.0.0.1";
                // Two groups are configured; GetGroups returns them in the order added.
                server.NewsGroups.Add(new NntpGroupItem("local.test", true));
                server.NewsGroups.Add(new NntpGroupItem("local.readonly", false));
                handler.RootDir = root;
                handler.Server = server;
                server.Start();
                try
                {
                    Nntp nntp = new Nntp();
                    nntp.Server = "127.0.0.1";
                    nntp.Port = server.Port;
                    nntp.TimeOut = 5000;
                    nntp.Open();

                    MailMessage post = new MailMessage();
                    post.From = "ann@example.com";
                    post.Subject = "first";
                    post.MessageID = "<t1@example.com>";
                    post.Bodies.Add(new TextBody("hello group\r\n.dot"));
                    // Posting with no References into one group stores the article under RootDir.
                    nntp.PostArticle(post, null, "local.test");

                    Assert.Equal(new[] { "local.test", "local.readonly" }, nntp.GetGroups());
                    nntp.SelectGroup("local.test");
                    Assert.Equal(1, nntp.CurrentGroup.ArticleCount);
                    // The first article in the empty group gets number 1.
                    Assert.Equal(1, nntp.CurrentGroup.FirstArticle);

                    MailMessage article = new MailMessage();
                    nntp.GetArticle(1, article);
                    Assert.Equal("first", article.Subject);
                    Assert.Equal("hello group\r\n.dot", ((TextBody)article.Bodies[0]).Text);
                    MailMessage byId = new MailMessage();
                    // The same article is also found by its Message-ID.
                    nntp.GetArticle("<t1@example.com>", byId);
                    Assert.Equal("first", byId.Subject);

                    // Base64 of this ID is "PHQ/MkBl...", with a slash
                    MailMessage slash = new MailMessage { From = "ann@example.com", Subject = "slash", MessageID = "<t?2@example.com>" };
                    slash.Bodies.Add(new TextBody("hello"));
                    nntp.PostArticle(slash, null, "local.test");
                    // The group is selected again after the second post before the lookup by ID.
                    nntp.SelectGroup("local.test");
                    MailMessage slashById = new MailMessage();
                    nntp.GetArticle("<t?2@example.com>", slashById);
                    Assert.Equal("slash", slashById.Subject);

                    TcpClientError error = Assert.ThrowsAny<TcpClientError>(() => nntp.SelectGroup("no.such.group"));
                    // An unknown group is refused with 411.
                    Assert.Equal(411, error.ErrorCode);
                    nntp.Close();
                }
                finally
                {
                    server.Stop();
                    Directory.Delete(root, true);
                }
            }
        }

        /// <summary>
        /// A SOCKS 4 proxy stand-in on a loopback port: grants CONNECT requests to 127.0.0.1 and
        /// relays the bytes both ways.
        /// </summary>
        private sealed class Socks4StandIn : IDisposable
        {
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly Thread thread;
            /// <summary>
            /// One entry per CONNECT: the first two header bytes, the target address and port, and
            /// the user ID.
            /// </summary>
            public readonly List<string> Requests = new List<string>();

            public Socks4StandIn()
            {
                listener.Start();
                thread = new Thread(Serve) { IsBackground = true };
                thread.Start();
            }

            public int Port
            {
                get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
            }

            /// <summary>
            /// Copies until the source reaches end of stream or fails, then shuts down the send
            /// side of b so the peer on that side sees the end too.
            /// </summary>
            private static void Pump(Stream from, Stream to, TcpClient a, TcpClient b)
            {
                byte[] buffer = new byte[8192];
                try
                {
                    int n;
                    while ((n = from.Read(buffer, 0, buffer.Length)) > 0) to.Write(buffer, 0, n);
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
                try { b.Client.Shutdown(SocketShutdown.Send); } catch (SocketException) { } catch (ObjectDisposedException) { }
            }

            private void Serve()
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        Stream stream = client.GetStream();
                        byte[] head = new byte[8];
                        // The fixed 8-byte request head holds the port in bytes 2 and 3, high byte
                        // first, and the IPv4 address in bytes 4 to 7.
                        for (int read = 0; read < 8; ) read += stream.Read(head, read, 8 - read);
                        string user = string.Empty;
                        // The user ID runs up to a zero byte; ReadByte returning -1 at end of
                        // stream also stops the loop.
                        int b;
                        while ((b = stream.ReadByte()) > 0) user += (char)b;
                        // Port bytes 0x08 and 0x49 give 8 × 256 + 73 = 2121.
                        int port = (head[2] << 8) | head[3];
                        string ip = head[4] + "." + head[5] + "." + head[6] + "." + head[7];
                        lock (Requests) Requests.Add(head[0] + " " + head[1] + " " + ip + ":" + port + " " + user);
                        TcpClient target = new TcpClient();
                        // The target is connected before the reply is written, so a failed connect
                        // throws and ends Serve without replying.
                        target.Connect(IPAddress.Parse(ip), port);
                        // The 8-byte reply repeats the requested port and address after its first
                        // two bytes.
                        stream.Write(new byte[] { 0, 0x5a, head[2], head[3], head[4], head[5], head[6], head[7] }, 0, 8);
                        Stream targetStream = target.GetStream();
                        // Two threads relay the two directions independently, and the accept loop
                        // goes on for further connections.
                        new Thread(() => Pump(stream, targetStream, client, target)) { IsBackground = true }.Start();
                        new Thread(() => Pump(targetStream, stream, target, client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
                catch (InvalidOperationException)
                {
                }
            }

            public void Dispose()
            {
                listener.Stop();
                thread.Join(5000);
            }
        }

        [Fact]
        public void FtpThroughSocks4Firewall()
        {
            using (Socks4StandIn socks = new Socks4StandIn())
            {
                Ftp ftp = NewFtp();
                // In passive mode the client opens the data connections too, so the proxy sees
                // them; the count below needs the control connection and at least two data
                // connections.
                ftp.PassiveMode = true;
                ftp.FirewallSettings.Server = "127.0.0.1";
                ftp.FirewallSettings.Port = socks.Port;
                ftp.FirewallSettings.UserName = "fwuser";
                ftp.Open();
                try
                {
                    string name = "socks" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".txt";
                    ftp.PutFile(name, new MemoryStream(Encoding.ASCII.GetBytes("through the proxy")));
                    MemoryStream back = new MemoryStream();
                    ftp.GetFile(name, back);
                    Assert.Equal("through the proxy", Encoding.ASCII.GetString(back.ToArray()));
                    ftp.Delete(name);
                }
                finally
                {
                    ftp.Close();
                }
                // The first request is the control connection to the FTP server's port, carrying
                // the firewall user name.
                Assert.Equal("4 1 127.0.0.1:2121 fwuser", socks.Requests[0]);
                Assert.True(socks.Requests.Count >= 3);
            }
        }

        private static void WriteEppFrame(Stream stream, string xml)
        {
            byte[] body = Encoding.UTF8.GetBytes(xml);
            // The length prefix counts its own 4 bytes: a 60-byte body gives 64, written high byte
            // first.
            int length = body.Length + 4;
            stream.Write(new byte[] { (byte)(length >> 24), (byte)(length >> 16), (byte)(length >> 8), (byte)length }, 0, 4);
            stream.Write(body, 0, body.Length);
        }

        private static string ReadEppFrame(Stream stream)
        {
            byte[] head = new byte[4];
            for (int read = 0; read < 4; ) read += stream.Read(head, read, 4 - read);
            int length = (head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3];
            // The body is the total length less the 4-byte prefix, read in a loop because Read may
            // return less.
            byte[] body = new byte[length - 4];
            for (int read = 0; read < body.Length; ) read += stream.Read(body, read, body.Length - read);
            return Encoding.UTF8.GetString(body);
        }

        [Fact]
        public void EppServerGreetsLogsInAndOut()
        {
            // Login template: {0} is the password and {1} numbers the client transaction ID.
            const string login = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><epp xmlns=\"urn:ietf:params:xml:ns:epp-1.0\"><command>"
                + "<login><clID>client1</clID><pw>{0}</pw><options><version>1.0</version><lang>en</lang></options></login>"
                + "<clTRID>ABC-{1}</clTRID></command></epp>";
            using (EppServer server = new EppServer())
            {
                server.Port = FreeLoopbackPort();
                server.LocalBinding = "127.0.0.1";
                // ManagedObjects are what the greeting advertises as object URIs.
                server.ManagedObjects = new[] { "urn:ietf:params:xml:ns:domain-1.0" };
                server.UserAccounts.Add(new UserAccountItem("client1", "pw"));
                server.Start();
                try
                {
                    using (TcpClient client = new TcpClient())
                    {
                        client.Connect(IPAddress.Loopback, server.Port);
                        client.ReceiveTimeout = 5000;
                        Stream stream = client.GetStream();
                        // The server speaks first, sending its greeting before any command.
                        string greeting = ReadEppFrame(stream);
                        Assert.Contains("<greeting>", greeting);
                        Assert.Contains("<objURI>urn:ietf:params:xml:ns:domain-1.0</objURI>", greeting);

                        // A wrong password is refused, and the reply echoes the client transaction
                        // ID ABC-1 so it can be matched to its command.
                        WriteEppFrame(stream, string.Format(login, "bad", 1));
                        string refused = ReadEppFrame(stream);
                        Assert.Contains("<result code=\"2200\">", refused);
                        Assert.Contains("<clTRID>ABC-1</clTRID>", refused);

                        // The same connection then logs in with the right password, and logout
                        // gets its own result code.
                        WriteEppFrame(stream, string.Format(login, "pw", 2));
                        Assert.Contains("<result code=\"1000\">", ReadEppFrame(stream));

                        WriteEppFrame(stream, "<?xml version=\"1.0\"?><epp xmlns=\"urn:ietf:params:xml:ns:epp-1.0\"><command><logout/><clTRID>ABC-3</clTRID></command></epp>");
                        Assert.Contains("<result code=\"1500\">", ReadEppFrame(stream));
                    }
                }
                finally
                {
                    server.Stop();
                }
            }
        }

        [Fact]
        public void Imap4FetchItemsDescribeMimeMessage()
        {
            DataStringCollection message = new DataStringCollection();
            // Built straight from the sample lines, with the dot-stuffed line kept as is.
            message.AddRange(SampleMessage);

            MemoryStream structure = new MemoryStream();
            Imap4FetchBodyStructure.Build(message, structure);
            // The text part's 33 octets in 2 lines are 19 + 2 for the first line and 10 + 2 for
            // "..dot line"; the base64 part is 8 + 2 = 10 octets, followed by its disposition and
            // filename.
            Assert.Equal("BODYSTRUCTURE ((\"text\" \"plain\" (\"charset\" \"utf-8\") NIL NIL \"quoted-printable\" 33 2 NIL NIL NIL)"
                + "(\"application\" \"octet-stream\" (\"name\" \"data.bin\") NIL NIL \"base64\" 10 NIL (\"attachment\" (\"filename\" \"data.bin\")) NIL)"
                + " \"mixed\" (\"boundary\" \"b1\") NIL NIL)", Encoding.ASCII.GetString(structure.ToArray()));

            MemoryStream envelope = new MemoryStream();
            Imap4FetchEnvelope.Build(message, envelope);
            string env = Encoding.ASCII.GetString(envelope.ToArray());
            // The envelope starts with the Date header text and ends with the Message-ID.
            Assert.StartsWith("ENVELOPE (\"Sun, 13 Dec 2026 14:08:50 +0000\" ", env);
            // An address without a display name shows NIL for name and route, then mailbox and
            // host; the address with a display name keeps it.
            Assert.Contains("((NIL NIL \"bob\" \"example.com\")(", env);
            Assert.Contains(" NIL \"carl\" \"example.com\"))", env);
            Assert.EndsWith(" \"<m1@example.com>\")", env);

            MemoryStream part = new MemoryStream();
            // BODY[2] returns the second part's body as a literal: {10} counts the 8 base64
            // characters and CRLF.
            Imap4FetchBody.Build(message, "BODY[2]", "2", part);
            Assert.Equal("BODY[2] {10}\r\nAAECAwQ=\r\n", Encoding.ASCII.GetString(part.ToArray()));
        }

        /// <summary>
        /// Sends one tagged command and collects every line up to and including the tagged
        /// completion line, so untagged replies are part of the result.
        /// </summary>
        private static string ImapCommand(StreamReader reader, StreamWriter writer, string tag, string command)
        {
            writer.Write(tag + " " + command + "\r\n");
            StringBuilder reply = new StringBuilder();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                reply.Append(line).Append("\n");
                if (line.StartsWith(tag + " ")) break;
            }
            return reply.ToString();
        }

        [Fact]
        public void Imap4ServerServesFolderMailboxes()
        {
            string root = Path.Combine(Path.GetTempPath(), "imapsrv" + Guid.NewGuid().ToString("N"));
            string inbox = Path.Combine(root, "ann");
            Directory.CreateDirectory(inbox);
            File.WriteAllText(Path.Combine(inbox, "a.MSG"), "From: bob@example.com\r\nSubject: first\r\n\r\nbody one\r\n");
            File.WriteAllText(Path.Combine(inbox, "b.MSG"), "From: bob@example.com\r\nSubject: second\r\n\r\nbody two\r\n");
            using (Imap4Server server = new Imap4Server())
            using (Imap4FileHandler handler = new Imap4FileHandler())
            {
                server.Port = FreeLoopbackPort();
                server.LocalBinding = "127.0.0.1";
                server.UserAccounts.Add(new MailUserAccountItem("ann", "secret"));
                handler.MailBoxDir = root;
                handler.Server = server;
                server.Start();
                try
                {
                    using (TcpClient client = new TcpClient())
                    {
                        client.Connect(IPAddress.Loopback, server.Port);
                        client.ReceiveTimeout = 5000;
                        StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                        StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true };
                        // The server greets with an untagged OK before any command.
                        Assert.StartsWith("* OK", reader.ReadLine());

                        Assert.Contains("a1 NO", ImapCommand(reader, writer, "a1", "LOGIN ann wrong"));
                        Assert.Contains("a2 OK", ImapCommand(reader, writer, "a2", "LOGIN ann secret"));
                        string select = ImapCommand(reader, writer, "a3", "SELECT INBOX");
                        Assert.Contains("* 2 EXISTS", select);
                        // SELECT reports both files as messages and opens the mailbox writable.
                        Assert.Contains("a3 OK [READ-WRITE]", select);

                        string fetch = ImapCommand(reader, writer, "a4", "FETCH 1:* (UID FLAGS)");
                        // UIDs are numbered 1 and 2 and no flags are set yet.
                        Assert.Contains("* 1 FETCH (UID 1 FLAGS ())", fetch);
                        Assert.Contains("* 2 FETCH (UID 2 FLAGS ())", fetch);
                        // The UID form addresses the message by UID 2 and asks for the Subject
                        // header only.
                        string header = ImapCommand(reader, writer, "a5", "UID FETCH 2 (BODY[HEADER.FIELDS (SUBJECT)])");
                        Assert.True(header.Contains("Subject: second"), header);
                        // Fetching BODY without PEEK marked message 2 as seen.
                        Assert.Contains("FLAGS (\\Seen)", ImapCommand(reader, writer, "a6", "FETCH 2 (FLAGS)"));

                        Assert.Contains("* 1 FETCH (FLAGS (\\Deleted))", ImapCommand(reader, writer, "a7", "STORE 1 +FLAGS (\\Deleted)"));
                        // EXPUNGE removes the message marked Deleted, and its file with it.
                        Assert.Contains("* 1 EXPUNGE", ImapCommand(reader, writer, "a8", "EXPUNGE"));
                        Assert.False(File.Exists(Path.Combine(inbox, "a.MSG")));

                        Assert.Contains("a9 OK", ImapCommand(reader, writer, "a9", "CREATE Archive"));
                        // An empty reference with * lists every folder, INBOX and the new one.
                        string list = ImapCommand(reader, writer, "a10", "LIST \"\" *");
                        Assert.Contains("\"INBOX\"", list);
                        Assert.Contains("\"Archive\"", list);

                        string message = "From: ann@example.com\r\nSubject: kept\r\n\r\nsaved\r\n";
                        // The message is 47 ASCII characters, so {47} is also its byte count; the
                        // client waits for the + continuation before sending it and ends the
                        // command with CRLF.
                        writer.Write("a11 APPEND Archive (\\Seen) {" + message.Length + "}\r\n");
                        Assert.StartsWith("+", reader.ReadLine());
                        writer.Write(message + "\r\n");
                        Assert.StartsWith("a11 OK", reader.ReadLine());
                        // The new folder holds the one appended message.
                        Assert.Contains("(MESSAGES 1)", ImapCommand(reader, writer, "a12", "STATUS Archive (MESSAGES)"));
                        Assert.Contains("a13 OK", ImapCommand(reader, writer, "a13", "LOGOUT"));
                    }
                }
                finally
                {
                    server.Stop();
                    Directory.Delete(root, true);
                }
            }
        }

        [Fact]
        public void AsyncClientRefusedConnectRaisesDisconnected()
        {
            using (AsyncClient client = new AsyncClient())
            using (ManualResetEvent closed = new ManualResetEvent(false))
            {
                client.Server = "127.0.0.1";
                // FreeLoopbackPort leaves nothing listening on the port, so the connect is refused
                // and Open reports it through Disconnected.
                client.Port = FreeLoopbackPort();
                client.Disconnected += (s, e) => closed.Set();
                client.Open();
                Assert.True(closed.WaitOne(5000));
            }
        }

        [Fact]
        public void Imap4EnvelopeQuotesSubjectWithQuotes()
        {
            DataStringCollection message = new DataStringCollection();
            message.AddRange(new[] { "From: bob@example.com", "Subject: say \"hi\"", "", "body" });

            MemoryStream envelope = new MemoryStream();
            Imap4FetchEnvelope.Build(message, envelope);
            // Quotes inside the subject are escaped with backslashes within the quoted string.
            Assert.Contains("\"say \\\"hi\\\"\"", Encoding.ASCII.GetString(envelope.ToArray()));
        }

        [Fact]
        public void HtmlParserEndsCommentClosedByThreeDashes()
        {
            HtmlParser parser = new HtmlParser();
            // The comment closes at "--->", so the link after it is parsed and counted.
            parser.Parse("<html><body><!-- note ---><a href=\"next.html\">next</a></body></html>");
            Assert.Equal(1, parser.Links.Count);
        }
}
}
