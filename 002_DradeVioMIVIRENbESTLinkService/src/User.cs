/*
 * Holds a user account's details for requests and replies: the login name, password, contact data,
 * an identifier, card data and an optional additional-data list. Every element is nullable, so a
 * null member is written as an explicit nil element rather than left out. The Order values fix the
 * sequence from Username through AdditionalData. No constructor is defined, so all members start
 * null, and callers such as AuthDetailsRequest set only the ones they need.
 */
namespace DradeVio.MIVIREN.bESTLink.Service
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [Serializable, DebuggerStepThrough, XmlType(Namespace="http://www.dradevio.eu/bESTLinkTypes"), GeneratedCode("svcutil", "3.0.4506.2152")]
    public class User
    {
        private string usernameField;
        private string passwordField;
        private string emailField;
        private string displayNameField;
        private string uIDField;
        private string phoneNumberField;
        private string faxNumberField;
        private string cardDataField;
        private DradeVio.MIVIREN.bESTLink.Service.AdditionalData additionalDataField;

        /// <summary>
        /// Orders 0 to 8 set the element sequence; moving or renumbering a property changes the
        /// element order on the wire.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public string Username
        {
            get
            {
                return this.usernameField;
            }
            set
            {
                this.usernameField = value;
            }
        }

        /// <summary>
        /// Kept as a plain string and written as element text, like every other field here.
        /// </summary>
        [XmlElement(IsNullable=true, Order=1)]
        public string Password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                this.passwordField = value;
            }
        }

        [XmlElement(IsNullable=true, Order=2)]
        public string Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }

        [XmlElement(IsNullable=true, Order=3)]
        public string DisplayName
        {
            get
            {
                return this.displayNameField;
            }
            set
            {
                this.displayNameField = value;
            }
        }

        /// <summary>
        /// Identifier held as text; this class enforces no format on it.
        /// </summary>
        [XmlElement(IsNullable=true, Order=4)]
        public string UID
        {
            get
            {
                return this.uIDField;
            }
            set
            {
                this.uIDField = value;
            }
        }

        [XmlElement(IsNullable=true, Order=5)]
        public string PhoneNumber
        {
            get
            {
                return this.phoneNumberField;
            }
            set
            {
                this.phoneNumberField = value;
            }
        }

        [XmlElement(IsNullable=true, Order=6)]
        public string FaxNumber
        {
            get
            {
                return this.faxNumberField;
            }
            set
            {
                this.faxNumberField = value;
            }
        }

        /// <summary>
        /// Opaque string; this class applies no format or check to it.
        /// </summary>
        [XmlElement(IsNullable=true, Order=7)]
        public string CardData
        {
            get
            {
                return this.cardDataField;
            }
            set
            {
                this.cardDataField = value;
            }
        }

        /// <summary>
        /// The same key/value list type as Server.AdditionalData. A null value gives a nil element,
        /// while an empty list needs an AdditionalData instance with ArraySize "0".
        /// </summary>
        [XmlElement(IsNullable=true, Order=8)]
        public DradeVio.MIVIREN.bESTLink.Service.AdditionalData AdditionalData
        {
            get
            {
                return this.additionalDataField;
            }
            set
            {
                this.additionalDataField = value;
            }
        }
    }
}
