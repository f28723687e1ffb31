using System.Security.Cryptography;

namespace PelsaLio.InetSuite
{
    /// <summary>
    /// Contains information passed by the: Pop3CommandConnection.Authenticate event
    /// </summary>
    public class Pop3AuthenticateEventArgs : Pop3ConnectionEventArgs
    {
        /// <summary>
        /// A handler may replace the account used for authorization. The user name stays read-only.
        /// </summary>
        private MailUserAccountItem account;
        private string userName;
        private bool isAuthorized;
        private bool handled;

        /// <ignore />
        public Pop3AuthenticateEventArgs(Pop3CommandConnection connection, MailUserAccountItem account, string userName)
            : base(connection)
        {
            this.account = account;
            this.userName = userName;
            // Both flags start false, so a handler must set them to report a result. A handler
            // that does nothing leaves them false.
            isAuthorized = false;
            handled = false;
        }

        /// <summary>
        /// Contains the Account item to be used to perfom authorization
        /// </summary>
        public MailUserAccountItem Account
        {
            // Settable so a handler can supply a different account than the one passed in.
            get {return account; }
            set {account = value; }
        }

        /// <summary>
        /// Contains the user name.
        /// </summary>
        public string UserName
        {
            // Read-only, so a handler cannot change which user is being authenticated.
            get {return userName; }
        }

        /// <summary>
        /// Gets or sets whether a user is authorized successfully
        /// </summary>
        public bool IsAuthorized
        {
            get {return isAuthorized; }
            set {isAuthorized = value;}
        }

        /// <summary>
        /// Gets or sets whether the Pop3CommandConnection.Authenticate event was handled
        /// </summary>
        public bool Handled
        {
            get {return handled; }
            set {handled = value;}
        }
    }


    /// <summary>
    /// Contains information passed by the: Pop3CommandConnection.MailBoxSize and Pop3CommandConnection.MailBoxMessages events
    /// </summary>
    public class Pop3MailBoxEventArgs : Pop3ConnectionEventArgs
    {
        Pop3MessageList mailBox;

        /// <ignore />
        public Pop3MailBoxEventArgs(Pop3CommandConnection connection, Pop3MessageList mailBox) :
            base(connection)
        {
            this.mailBox = mailBox;
        }

        /// <summary>
        /// Contains the requested info of a mail box
        /// </summary>
        public Pop3MessageList MailBox
        {
            get {return mailBox;}
        }
    }


    /// <summary>
    /// Contains information passed by the: Pop3CommandConnection.Retrieve event
    /// </summary>
    public class Pop3RetrieveEventArgs : Pop3ConnectionEventArgs
    {
        int messageNo;
        DataStringCollection message;
        bool success;

        /// <ignore />
        public Pop3RetrieveEventArgs(Pop3CommandConnection connection, int messageNo, DataStringCollection message, bool success) :
            base(connection)
        {
            this.messageNo = messageNo;
            this.message = message;
            // Success starts with the value given by the caller, and a handler may overwrite it.
            this.success = success;
        }

        /// <summary>
        /// Contains a message number
        /// </summary>
        public int MessageNo
        {
            get {return messageNo;}
        }

        /// <summary>
        /// Contains a message content
        /// </summary>
        public DataStringCollection Message
        {
            get { return message; }
        }

        /// <summary>
        /// Gets or sets whether a message was read successfully
        /// </summary>
        public bool Success
        {
            get { return success; }
            set { success = value; }
        }
    }


    /// <summary>
    /// Contains information passed by the: Pop3CommandConnection.CanDelete event
    /// </summary>
    public class Pop3DeleteEventArgs : Pop3ConnectionEventArgs
    {
        int messageNo;
        bool canDelete;

        /// <ignore />
        public Pop3DeleteEventArgs(Pop3CommandConnection connection, int messageNo, bool canDelete) :
            base(connection)
        {
            this.messageNo = messageNo;
            // The initial decision comes from the caller, and a handler may overwrite it.
            this.canDelete = canDelete;
        }

        /// <summary>
        /// Contains identifier of a message
        /// </summary>
        public int MessageNo
        {
            get {return messageNo;}
        }

        /// <summary>
        /// Indicates whether a message was deleted or not
        /// </summary>
        public bool CanDelete
        {
            get {return canDelete;}
            set {canDelete = value;}
        }
    }
}
