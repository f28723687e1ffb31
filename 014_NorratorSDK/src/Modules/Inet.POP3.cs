using POP3Client = Norrator.Core.POP3.Client;
using System.Collections.Generic;

namespace Norrator.SDK.Modules
{
    public partial class Inet
    {
        public class POP3
        {
            private static POP3Client cq = new POP3Client();

            public static void SetServer(string server)
            {
                cq.Server = server;
            }

            public static void SetPort(int port)
            {
                cq.Port = port;
            }

            public static void SetSsl(bool ssl)
            {
                cq.Ssl = ssl;
            }

            public static void SetImplicitSsl(bool ssl)
            {
                cq.ImplicitSSL = ssl;
            }

            public static void SetUsername(string username)
            {
                cq.Username = username;
            }

            public static void SetPassword(string password)
            {
                cq.Password = password;
            }

            public static string GetLastError()
            {
                return cq.Lasterror;
            }

            public static string MessageID
            {
                get { return cq.GetMessageID(); }
            }

            public static string MessageFrom
            {
                get { return cq.GetMessageSender(); }
            }

            public static string MessageRecipients
            {
                get { return cq.GetMessageRecipients(); } 
            }

            public static string MessageCCs
            {
                get { return cq.GetMessageCCs(); }
            }

            public static string MessageBCCs
            {
                get { return cq.GetMessageBCCs(); }
            }

            public static string MessageSubject
            {
                get { return cq.GetMessageSubject(); }
            }

            public static string MessageText
            {
                get { return cq.GetMessageText(); }
            }

            public static string MessagePlainText
            {
                get { return cq.GetMessagePlainText(); }
            }

            public static List<POP3.Attachment> MessageAttachments
            {
                get 
                {
                    List<POP3.Attachment> result = new List<POP3.Attachment>();

                    foreach (POP3Client.Attachment attachment in cq.Attachments)
                    {
                        result.Add(new Attachment() { Name = attachment.Name, Size = attachment.Size });
                    }

                    return result;
                }
            }

            public static bool Connect()
            {
                return cq.Connect();
            }

            public static void Disconnect()
            {
                cq.Disconnect();
            }

            public static int GetMessageCount()
            {
                return cq.MessageCount();
            }

            public static int GetMessage(int index, string outputFolder)
            {
                return cq.GetMessage(index, outputFolder);
            }

            public static bool DeleteMessage(int index)
            {
                return cq.DeleteMessage(index);
            }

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
