/*
 * Exposes one shared POP3 client through static members so module code can read a mailbox. Callers
 * set the server, port, SSL options and credentials, call Connect, ask for the message count,
 * fetch messages into a folder by index, delete them, and then call Disconnect. The client is a
 * single static instance, so its settings and connection state are shared by every caller in the
 * process. The Message properties hold no data of their own and report whatever the client
 * currently holds, and attachments are copied into the SDK's own Attachment type.
 */
using POP3Client = Norrator.Core.POP3.Client;
using System.Collections.Generic;

namespace Norrator.SDK.Modules
{
    public partial class Inet
    {
        public class POP3
        {
            private static POP3Client client = new POP3Client();

            public static void SetServer(string server)
            {
                client.Server = server;
            }

            public static void SetPort(int port)
            {
                client.Port = port;
            }

            public static void SetSsl(bool ssl)
            {
                client.Ssl = ssl;
            }

            /// <summary>
            /// Sets ImplicitSSL on the client, a property separate from the one SetSsl sets, so the
            /// two values are stored independently.
            /// </summary>
            public static void SetImplicitSsl(bool ssl)
            {
                client.ImplicitSSL = ssl;
            }

            public static void SetUsername(string username)
            {
                client.Username = username;
            }

            public static void SetPassword(string password)
            {
                client.Password = password;
            }

            public static string GetLastError()
            {
                return client.Lasterror;
            }

            /// <summary>
            /// Each Message property below forwards to a client getter on every read and caches
            /// nothing.
            /// </summary>
            public static string MessageID
            {
                get { return client.GetMessageID(); }
            }

            public static string MessageFrom
            {
                get { return client.GetMessageSender(); }
            }

            public static string MessageRecipients
            {
                get { return client.GetMessageRecipients(); } 
            }

            public static string MessageCCs
            {
                get { return client.GetMessageCCs(); }
            }

            public static string MessageBCCs
            {
                get { return client.GetMessageBCCs(); }
            }

            public static string MessageSubject
            {
                get { return client.GetMessageSubject(); }
            }

            public static string MessageText
            {
                get { return client.GetMessageText(); }
            }

            public static string MessagePlainText
            {
                get { return client.GetMessagePlainText(); }
            }

            /// <summary>
            /// Builds a new list on each read, copying only the Name and Size of every client
            /// attachment, so changing the returned list or its items does not touch the client.
            /// </summary>
            public static List<POP3.Attachment> MessageAttachments
            {
                get 
                {
                    List<POP3.Attachment> result = new List<POP3.Attachment>();

                    foreach (POP3Client.Attachment attachment in client.Attachments)
                    {
                        result.Add(new Attachment() { Name = attachment.Name, Size = attachment.Size });
                    }

                    return result;
                }
            }

            public static bool Connect()
            {
                return client.Connect();
            }

            public static void Disconnect()
            {
                client.Disconnect();
            }

            public static int GetMessageCount()
            {
                return client.MessageCount();
            }

            /// <summary>
            /// Passes the index and output folder straight to the client and returns the client's
            /// integer result unchanged.
            /// </summary>
            public static int GetMessage(int index, string outputFolder)
            {
                return client.GetMessage(index, outputFolder);
            }

            public static bool DeleteMessage(int index)
            {
                return client.DeleteMessage(index);
            }

            /// <summary>
            /// Plain holder for an attachment's name and its size as a long, filled by
            /// MessageAttachments.
            /// </summary>
            public class Attachment
            {
                private string nameField;
                private long sizeField;

                public string Name
                {
                    get
                    {
                        return this.nameField;
                    }
                    set
                    {
                        this.nameField = value;
                    }
                }

                public long Size
                {
                    get
                    {
                        return this.sizeField;
                    }
                    set
                    {
                        this.sizeField = value;
                    }
                }
            }
        }
    }
}
