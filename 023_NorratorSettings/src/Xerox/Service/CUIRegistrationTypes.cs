/*
 * Defines the request, response and entry types of the Xerox CUI registration SOAP service, each
 * mapped by XmlSerializer into the cuiregistration/1 namespace. Registration is the entry that put
 * and update requests carry and that a get response returns. List and get replies pair a name or
 * entry with an int Checksum, and update and delete requests send a checksum along with their
 * entry or name. SecurityHeaderType keeps whatever the wsse:Security header holds as raw XML. Each
 * CompletedEventArgs class holds an asynchronous call's results array and exposes its first
 * element, typed, after any error or cancellation has been raised.
 */
namespace Norrator.Settings.Xerox.Service
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;

    // Messages of the Xerox CUI registration service (namespace cuiregistration/1) that its proxy
    // (Reference.cs) exchanges; the first commit lacks them. Members are the ones the proxy and
    // RegistrationHelper use.

    [Serializable]
    [XmlType(Namespace = "http://www.xerox.com/webservices/office/cuiregistration/1")]
    public class Registration
    {
        public string Name { get; set; }
        public ApplicationType Type { get; set; }
        public string Description { get; set; }
        public string Url { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.xerox.com/webservices/office/cuiregistration/1")]
    public class InterfaceVersion
    {
        public SchemaVersionType Version { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.xerox.com/webservices/office/cuiregistration/1")]
    public class ListRegistrationsRequest
    {
    }

    /// <summary>
    /// A list reply is an array of these (see ListRegistrationsCompletedEventArgs), each giving a
    /// name and its checksum.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.xerox.com/webservices/office/cuiregistration/1")]
    public class ListRegistrationsResponseElement
    {
        public string Name { get; set; }
        public int Checksum { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.xerox.com/webservices/office/cuiregistration/1")]
    public class GetRegistrationRequest
    {
        /// <summary>
        /// XmlSerializer serializes public fields like properties, and the element name follows the
        /// member's spelling, so this lower-case name differs from the Name properties elsewhere;
        /// renaming it changes the XML sent.
        /// </summary>
        public string name;
    }

    [Serializable]
    [XmlType(Namespace = "http://www.xerox.com/webservices/office/cuiregistration/1")]
    public class GetRegistrationResponse
    {
        public Registration Entry { get; set; }
        public int Checksum { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.xerox.com/webservices/office/cuiregistration/1")]
    public class PutRegistrationRequest
    {
        public Registration entry;
    }

    [Serializable]
    [XmlType(Namespace = "http://www.xerox.com/webservices/office/cuiregistration/1")]
    public class UpdateRegistrationRequest
    {
        /// <summary>
        /// The checksum travels in the same request as the entry; it is an int like the Checksum in
        /// GetRegistrationResponse.
        /// </summary>
        public Registration entry;
        public int checksum;
    }

    [Serializable]
    [XmlType(Namespace = "http://www.xerox.com/webservices/office/cuiregistration/1")]
    public class DeleteRegistrationRequest
    {
        public string name;
        public int checksum;
    }

    [Serializable]
    [XmlType(Namespace = "http://www.xerox.com/webservices/office/cuiregistration/1")]
    public class VoidResponse
    {
    }

    /// <summary>
    /// The wsse:Security SOAP header the proxy may carry; its content is kept as it is.
    /// </summary>
    [XmlRoot("Security", Namespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
    public class SecurityHeaderType : System.Web.Services.Protocols.SoapHeader
    {
        /// <summary>
        /// XmlAnyElement collects every child element of the header without a schema, so they are
        /// kept and written back as they are.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Any;

        /// <summary>
        /// XmlAnyAttribute does the same for the header element's attributes.
        /// </summary>
        [XmlAnyAttribute]
        public XmlAttribute[] AnyAttr;
    }

    /// <summary>
    /// Result first calls RaiseExceptionIfNecessary, which throws when the call failed or was
    /// cancelled, and only then casts results[0], so reading Result of a failed call never reaches
    /// the cast; the five classes below follow the same pattern.
    /// </summary>
    public class GetInterfaceVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;
        /// <summary>
        /// The results array reference is stored as given, while the error, cancelled flag and user
        /// state go to the base class.
        /// </summary>
        internal GetInterfaceVersionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public InterfaceVersion Result { get { RaiseExceptionIfNecessary(); return (InterfaceVersion)results[0]; } }
    }

    public class PutRegistrationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;
        internal PutRegistrationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ChecksumResponse Result { get { RaiseExceptionIfNecessary(); return (ChecksumResponse)results[0]; } }
    }

    public class DeleteRegistrationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;
        internal DeleteRegistrationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public VoidResponse Result { get { RaiseExceptionIfNecessary(); return (VoidResponse)results[0]; } }
    }

    public class UpdateRegistrationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;
        internal UpdateRegistrationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ChecksumResponse Result { get { RaiseExceptionIfNecessary(); return (ChecksumResponse)results[0]; } }
    }

    public class GetRegistrationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;
        internal GetRegistrationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GetRegistrationResponse Result { get { RaiseExceptionIfNecessary(); return (GetRegistrationResponse)results[0]; } }
    }

    public class ListRegistrationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;
        internal ListRegistrationsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// results[0] must hold a ListRegistrationsResponseElement[] (or null), otherwise the cast
        /// throws InvalidCastException.
        /// </summary>
        public ListRegistrationsResponseElement[] Result { get { RaiseExceptionIfNecessary(); return (ListRegistrationsResponseElement[])results[0]; } }
    }
}
