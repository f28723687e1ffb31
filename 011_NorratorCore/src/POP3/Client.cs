/*
 * Wraps a MailBee Pop3 session to log in to a mailbox, count messages, download one message at a
 * time with its attachments, and delete messages. Set Server, Port, Username, Password, Ssl and
 * ImplicitSSL first, then call Connect, then the message calls, then Disconnect. Failures never
 * surface as exceptions: methods return false or -1 and put a description in Lasterror. GetMessage
 * caches the downloaded message, and the GetMessage* accessors read that cached message. Those
 * accessors return empty strings while no message is held.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MailBee;
using MailBee.Pop3Mail;
using MailBee.Mime;
using MailBee.Security;
using Norrator.Language;
using Norrator.Log;

namespace Norrator.Core.POP3
{
    public class Client
    {
        #region Class Variables

        /// <summary>
        /// The live session, created in the constructor, replaced in Connect when aborted, and
        /// disposed in Disconnect.
        /// </summary>
        private Pop3 _pop;
        /// <summary>
        /// Overwritten by each failing call and never cleared on success, so it can still hold an
        /// earlier failure's text after a later call succeeds.
        /// </summary>
        private string _lasterr;
        private string _server;
        private int _port;
        private string _username;
        private string _password;
        private bool _ssl;
        private bool _implicit;
        /// <summary>
        /// Rebuilt by each GetMessage that downloads a message, and null before the first one; the
        /// property hands out this list itself.
        /// </summary>
        private List<Attachment> _attachments;
        /// <summary>
        /// Last downloaded message. A null download result sets it to null, but an exception thrown
        /// by the download leaves the previous message in place.
        /// </summary>
        private MailMessage _message;
        private string _outputfolder;
        /// <summary>
        /// Number of attachments written to disk by the latest GetMessage.
        /// </summary>
        private int _attachcount;

        #endregion
        #region Properties

        public Pop3 Popclient { get { return _pop; } set { _pop = value; } }
        public string Lasterror { get { return _lasterr; } set { _lasterr = value; } }
        public string Server { get { return _server; } set { _server = value; } }
        public int Port { get { return _port; } set { _port = value; } }
        public string Username { get { return _username; } set { _username = value; } }
        public string Password { get { return _password; } set { _password = value; } }
        public bool Ssl { get { return _ssl; } set { _ssl = value; } }
        public bool ImplicitSSL { get { return _implicit; } set { _implicit = value; } }
        public List<Attachment> Attachments { get { return _attachments; } }

        #endregion
        #region Constructors

        public Client()
        {
            // The Pop3 instance takes a key decoded from Data.MBNET: Base64 is decoded, then
            // turned into a string with the system default encoding. The handlers log when the
            // session opens and closes.
            _pop = new Pop3(Encoding.Default.GetString(Convert.FromBase64String(Data.MBNET)));
            _pop.Connected += new ConnectedEventHandler(_pop_Connected);
            _pop.Disconnected += new DisconnectedEventHandler(_pop_Disconnected);
        }

        #endregion
        #region Public Methods

        void _pop_Connected(object sender, EventArgs e)
        {
            Norrator.Log.General.Debug(String.Format(Resource.POP3_Opened, _server));
        }

        void _pop_Disconnected(object sender, EventArgs e)
        {
            Norrator.Log.General.Debug(String.Format(Resource.POP3_Closed, _server));
        }

        /// <summary>
        /// Returns true only when connect and login both succeed and the session still reports
        /// connected afterwards; on any failure it records the reason and returns false.
        /// </summary>
        public bool Connect()
        {
            try
            {
                // An aborted session is discarded and rebuilt with the same key; any error raised
                // while disposing it is ignored.
                if (_pop.IsAborted)
                {
                    try { _pop.Dispose(); }
                    catch { }
                    _pop = new Pop3(Encoding.Default.GetString(Convert.FromBase64String(Data.MBNET)));
                }

                // With Ssl on, ImplicitSSL picks TLS from the start of the connection, otherwise
                // STARTTLS. With Ssl off, SslMode is not touched and keeps whatever value the
                // instance already had.
                if (this._ssl)
                {
                    if (this._implicit)
                        _pop.SslMode = SslStartupMode.OnConnect;
                    else
                        _pop.SslMode = SslStartupMode.UseStartTls;
                }
                
                // Connect and Login report failure either through a false return, which takes the
                // library's error description, or through an exception, which takes its message.
                if(!_pop.Connect(_server, _port))
                {
                    _lasterr = _pop.GetErrorDescription();
                    return false;
                }

                if(!_pop.Login(_username, _password))
                {
                    _lasterr = _pop.GetErrorDescription();
                    return false;
                }
                return _pop.IsConnected;
            }
            catch(Exception e)
            {
                _lasterr = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Best effort: errors from both steps are swallowed, and Dispose still runs when
        /// Disconnect throws.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (_pop.Disconnect()) { };
            }
            catch { }
            try { _pop.Dispose(); }
            catch { }
        }

        /// <summary>
        /// Returns -1 on error, so a caller can tell a failure apart from an empty mailbox (0).
        /// </summary>
        public int MessageCount()
        {
            int messages = -1;
            try
            {
                int count = _pop.InboxMessageCount;
                messages = count;
            }
            catch(Exception e)
            {
                _lasterr = e.Message;
                messages = -1;
            }

            return messages;
        }

        /// <summary>
        /// Returns how many attachments were saved into outputFolder, or -1 on failure. Attachments
        /// whose SaveToFolder returns false are skipped and not counted. For example, with three
        /// attachments and one failing save, it returns 2 and Attachments holds two entries.
        /// </summary>
        public int GetMessage(int index, string outputFolder)
        {
            try
            {
                // Reset before downloading, so a failed download leaves a count of 0 and the new
                // folder recorded.
                _attachcount = 0;
                _outputfolder = outputFolder;
                _message = _pop.DownloadEntireMessage(index);
                if(_message == null)
                {
                    _lasterr = _pop.GetErrorDescription();
                    return -1;
                }

                _attachments = new List<Attachment>();

                foreach (MailBee.Mime.Attachment a in _message.Attachments)
                {
                    if (a.SaveToFolder(outputFolder, false))
                    {
                        // SavedAs holds the name of the file actually written, which is what
                        // callers get back.
                        _attachments.Add(new Attachment { Name = a.SavedAs, Size = a.Size });
                        _attachcount++;
                    }
                }
                return _attachcount;
            }
            catch(Exception e)
            {
                _lasterr = e.Message;
                return -1;
            }
        }

        /// <summary>
        /// Passes index straight to the library and mirrors its result, keeping the error text when
        /// it fails.
        /// </summary>
        public bool DeleteMessage(int index)
        {
            try
            {
                if(!_pop.DeleteMessage(index))
                {
                    _lasterr = _pop.GetErrorDescription();
                    return false;
                }

                return true;
            }
            catch(Exception e)
            {
                _lasterr = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads the message cached by GetMessage, not the server.
        /// </summary>
        public string GetMessageID()
        {
            if(_message != null)
                return _message.MessageID;
            return string.Empty;
        }

        /// <summary>
        /// Returns only the email part of the From address, not the display name.
        /// </summary>
        public string GetMessageSender()
        {
            if (_message != null)
            {
                if (_message.From != null)
                    return _message.From.Email;
                return string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// To, Cc and Bcc are each returned in the library's string form of the address list, or an
        /// empty string when the list is null.
        /// </summary>
        public string GetMessageRecipients()
        {
            if (_message != null)
            {
                if (_message.To != null)
                    return _message.To.AsString;
                return string.Empty;
            }
            return string.Empty;
        }

        public string GetMessageCCs()
        {
            if (_message != null)
            {
                if (_message.Cc != null)
                    return _message.Cc.AsString;
                return string.Empty;
            }
            return string.Empty;
        }

        public string GetMessageBCCs()
        {
            if (_message != null)
            {
                if (_message.Bcc != null)
                    return _message.Bcc.AsString;
                return string.Empty;
            }
            return string.Empty;
        }

        public string GetMessageSubject()
        {
            if (_message != null)
            {
                string msg = _message.Subject;
                return msg;
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the HTML body. GetMessagePlainText gives the plain-text body.
        /// </summary>
        public string GetMessageText()
        {
            if (_message != null)
            {
                string body = _message.BodyHtmlText;
                return body;
            }
            return string.Empty;
        }

        public string GetMessagePlainText()
        {
            if (_message != null)
            {
                string plain = _message.BodyPlainText;
                return plain;
            }
            return string.Empty;
        }

        #endregion
        #region Sub Classes

        /// <summary>
        /// One saved attachment: the file name as written and the size taken from the MIME
        /// attachment.
        /// </summary>
        public class Attachment
        {
            private string _name;
            private long _size;

            public string Name { get { return _name; } set { _name = value; } }
            public long Size { get { return _size; } set { _size = value; } }
        }

        #endregion
    }
}
