/*
 * Defines the SMTP server error type and the event-argument classes that give event handlers an
 * SmtpCommandConnection. SmtpServerError adds nothing of its own and forwards each constructor to
 * TcpCommandServerError. Every event-args class derives from SmtpConnectionEventArgs, so a handler
 * can always reach the session state. Properties with setters (Action, ForwardTo, IsAuthorized,
 * Handled, Account) are how a handler sends a decision back to the code that raised the event, and
 * the code reads them after the handler returns. All the other properties are read-only inputs.
 */
using System;

namespace PelsaLio.InetSuite
{
    #region SmtpServerError

    /// <summary>
    /// Serializable lets the error cross serialization boundaries, as exception-like types commonly
    /// must, and relies on the base type also being serializable.
    /// </summary>
    [Serializable]
    public class SmtpServerError : TcpCommandServerError
    {
        public SmtpServerError(string message, int errorCode)
            : base(message, errorCode)
        {
        }

        public SmtpServerError(string command, string message, int errorCode)
            : base(command, message, errorCode)
        {
        }

        public SmtpServerError(string command, string message, int errorCode, bool needClose)
            : base(command, message, errorCode, needClose)
        {
        }

        public SmtpServerError(string command, string message, int errorCode, Exception exception)
            : base(command, message, errorCode, exception)
        {
        }

        public SmtpServerError(string command, string message, int errorCode, Exception exception, bool needClose)
            : base(command, message, errorCode, exception, needClose)
        {
        }
    }

    #endregion

    #region SmtpConnectionEventArgs

    /// <summary>
    /// Base for all SMTP event arguments; it holds only the connection, so handlers can read its
    /// state, such as UserName, MailFrom or RcptToList.
    /// </summary>
    public class SmtpConnectionEventArgs : EventArgs
    {
        private SmtpCommandConnection connection;

        public SmtpConnectionEventArgs(SmtpCommandConnection connection)
        {
            this.connection = connection;
        }

        public SmtpCommandConnection Connection
        {
            get { return this.connection; }
        }
    }

    #endregion

    #region SmtpAuthenticateEventArgs

    public class SmtpAuthenticateEventArgs : SmtpConnectionEventArgs
    {
        private MailUserAccountItem account;
        private string userName;
        private bool isAuthorized;
        private bool handled;

        /// <summary>
        /// IsAuthorized and Handled both start false, so a handler that sets neither leaves the
        /// attempt unhandled and unauthorized.
        /// </summary>
        public SmtpAuthenticateEventArgs(SmtpCommandConnection connection, MailUserAccountItem account, string userName)
            : base(connection)
        {
            this.account = account;
            this.userName = userName;
            this.isAuthorized = false;
            this.handled = false;
        }

        /// <summary>
        /// Settable so that a handler can supply or replace the account matched to the user name.
        /// </summary>
        public MailUserAccountItem Account
        {
            get { return this.account; }
            set { this.account = value; }
        }

        public string UserName
        {
            get { return this.userName; }
        }

        public bool IsAuthorized
        {
            get { return this.isAuthorized; }
            set { this.isAuthorized = value; }
        }

        public bool Handled
        {
            get { return this.handled; }
            set { this.handled = value; }
        }
    }

    #endregion

    #region SmtpMailFromEventArgs

    /// <summary>
    /// Carries the sender address from the client, together with an action the handler may change
    /// to accept or refuse it.
    /// </summary>
    public class SmtpMailFromEventArgs : SmtpConnectionEventArgs
    {
        private string mailFrom;
        private SmtpMailFromAction action;

        public SmtpMailFromEventArgs(SmtpCommandConnection connection, string mailFrom, SmtpMailFromAction action)
            : base(connection)
        {
            this.mailFrom = mailFrom;
            this.action = action;
        }

        public string MailFrom
        {
            get { return this.mailFrom; }
        }

        public SmtpMailFromAction Action
        {
            get { return this.action; }
            set { this.action = value; }
        }
    }

    #endregion

    #region SmtpRecipientToEventArgs

    /// <summary>
    /// Carries one recipient address; the handler may change Action and may set ForwardTo to give
    /// an alternative address for the recipient.
    /// </summary>
    public class SmtpRecipientToEventArgs : SmtpConnectionEventArgs
    {
        private string rcptTo;
        private string forwardTo;
        private SmtpRcptToAction action;

        public SmtpRecipientToEventArgs(SmtpCommandConnection connection, string rcptTo, string forwardTo, SmtpRcptToAction action)
            : base(connection)
        {
            this.rcptTo = rcptTo;
            this.forwardTo = forwardTo;
            this.action = action;
        }

        public string RcptTo
        {
            get { return this.rcptTo; }
        }

        public string ForwardTo
        {
            get { return this.forwardTo; }
            set { this.forwardTo = value; }
        }

        public SmtpRcptToAction Action
        {
            get { return this.action; }
            set { this.action = value; }
        }

    }

    #endregion

    #region SmtpMessageReceivedEventArgs

    public class SmtpMessageReceivedEventArgs : SmtpConnectionEventArgs
    {
        private string mailFrom;
        private string[] recipients;
        private DataStringCollection message;
        private SmtpMailDataAction action;

        /// <summary>
        /// The recipients array and message collection are stored as references, not copied, so a
        /// handler changing their contents changes the data the caller sees.
        /// </summary>
        public SmtpMessageReceivedEventArgs(SmtpCommandConnection connection, string mailFrom,
            string[] recipients, DataStringCollection message, SmtpMailDataAction action)
            : base(connection)
        {
            this.mailFrom = mailFrom;
            this.recipients = recipients;
            this.message = message;
            this.action = action;
        }

        public string MailFrom
        {
            get { return this.mailFrom; }
        }

        public string[] Recipients
        {
            get { return this.recipients; }
        }

        public DataStringCollection Message
        {
            get { return this.message; }
        }

        public SmtpMailDataAction Action
        {
            get { return this.action; }
            set { this.action = value; }
        }
    }

    #endregion

    #region SmtpMessageDeliveredEventArgs

    /// <summary>
    /// Carries a single recipient together with its account and the message, plus an Action the
    /// handler may change.
    /// </summary>
    public class SmtpMessageDeliveredEventArgs : SmtpConnectionEventArgs
    {
        private string mailFrom;
        private string recipient;
        private MailUserAccountItem account;
        private DataStringCollection message;
        private SmtpMailDataAction action;

        public SmtpMessageDeliveredEventArgs(SmtpCommandConnection connection, string mailFrom, string recipient,
            MailUserAccountItem account, DataStringCollection message, SmtpMailDataAction action)
            : base(connection)
        {
            this.mailFrom = mailFrom;
            this.recipient = recipient;
            this.account = account;
            this.message = message;
            this.action = action;
        }

        public string MailFrom
        {
            get { return this.mailFrom; }
        }

        public string Recipient
        {
            get { return this.recipient; }
        }

        public MailUserAccountItem Account
        {
            get { return this.account; }
        }

        public DataStringCollection Message
        {
            get { return this.message; }
        }

        public SmtpMailDataAction Action
        {
            get { return this.action; }
            set { this.action = value; }
        }
    }

    #endregion
}
