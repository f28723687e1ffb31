/*
 * Wraps the generated SOAP client for a device's registration web service, so that callers can
 * list, read, add, update and delete registrations by name and get plain exceptions. The
 * constructor fixes the endpoint, the hashed username token and the policy once, and every later
 * call reuses that one client. Put and Update return the checksum the service reports, and Update
 * and Delete send a checksum back with their request. SOAP faults from these calls go through
 * ConvertException, which turns known fault detail elements into readable messages.
 */
namespace Norrator.Settings.Xerox
{
    using System;
    using System.Net;
    using Norrator.Settings.Xerox.Service;
    using Microsoft.Web.Services3.Addressing;
    using Microsoft.Web.Services3.Design;
    using Microsoft.Web.Services3.Security.Tokens;
    using System.Xml;
    using System.Text;

    public class RegistrationHelper
    {
        private CUIRegistrationService apo;

        public RegistrationHelper(string deviceAddr, string username,string password, bool useSSL)
        {
            apo = new CUIRegistrationService();
            // The format puts deviceAddr in {0} and fills {1} with "s" only when useSSL is set, so
            // the scheme is https or http and the path is always /WebService/Registration.
            apo.Destination = new EndpointReference(new Uri(String.Format(@"http{1}://{0}/WebService/Registration", deviceAddr, (useSSL ? @"s" : String.Empty))));
            // The password is sent hashed in a UsernameToken, and the policy below asserts a
            // username token over the transport; SetClientCredential supplies the token that the
            // policy uses.
            UsernameToken token = new UsernameToken(username, password, PasswordOption.SendHashed);
            Policy po = new Policy();
            po.Assertions.Add(new UsernameOverTransportAssertion());
            apo.SetPolicy(po);
            apo.SetClientCredential(token);
            // A WebProxy created with no address is set in place of the default proxy setting.
            WebProxy proxy = new WebProxy();
            apo.Proxy = proxy;
        }
        /// <summary>
        /// Returns an empty string only when the client field is null; otherwise it returns the
        /// absolute URI built in the constructor.
        /// </summary>
        internal string GetDestinationUrl()
        {
            return (null == this.apo) ? String.Empty : this.apo.Destination.Address.Value.AbsoluteUri;
        }

        public Norrator.Settings.Xerox.Service.InterfaceVersion GetInterfaceVersion()
        {
            // Unlike the other calls, SOAP faults here are not converted and reach the caller as
            // they are.
            return apo.GetInterfaceVersion(new Service.GetInterfaceVersionRequest());
        }

        public Norrator.Settings.Xerox.Service.ListRegistrationsResponseElement[] ListRegistrations()
        {
            try
            {
                return apo.ListRegistrations(new Service.ListRegistrationsRequest());
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                // No registration is named here, so any converted message that formats the name
                // shows it empty.
                throw ConvertException(e, null);
            }
        }

        public Norrator.Settings.Xerox.Service.GetRegistrationResponse GetRegistration(String regName)
        {
            Norrator.Settings.Xerox.Service.GetRegistrationRequest request = new Service.GetRegistrationRequest();  if (null != request) {request.name=regName;} 
            try
            {
                return apo.GetRegistration(request);
            }
            catch (System.Web.Services.Protocols.SoapException e) { throw ConvertException(e, regName); }
        }

        /// <summary>
        /// The checksum goes to the service together with the name.
        /// </summary>
        public void DeleteRegistration(String regName, int checksum)
        {
            Norrator.Settings.Xerox.Service.DeleteRegistrationRequest request = new Service.DeleteRegistrationRequest();  if (null != request) {request.checksum=checksum;  request.name=regName;} 
            try
            {
                apo.DeleteRegistration(request);
            }
            catch (System.Web.Services.Protocols.SoapException e) { throw ConvertException(e, regName); }
        }

        public int PutRegistration(Norrator.Settings.Xerox.Service.Registration regEntry)
        {
            Norrator.Settings.Xerox.Service.PutRegistrationRequest request = new Service.PutRegistrationRequest();  if (null != request) { request.entry = regEntry; }
            try
            {
                // The service's checksum is returned so callers can pass it to UpdateRegistration
                // or DeleteRegistration later.
                return apo.PutRegistration(request).Checksum;
            }
            catch (System.Web.Services.Protocols.SoapException e) { throw ConvertException(e, regEntry.Name); }
        }

        public int UpdateRegistration(Norrator.Settings.Xerox.Service.Registration regEntry, int checksum)
        {
            Norrator.Settings.Xerox.Service.UpdateRegistrationRequest request = new Service.UpdateRegistrationRequest();  if (null != request) { request.entry = regEntry; request.checksum = checksum; }
            try
            {
                return apo.UpdateRegistration(request).Checksum;
            }
            catch (System.Web.Services.Protocols.SoapException e) { throw ConvertException(e, regEntry.Name); }
        }

        /// <summary>
        /// Builds an exception but does not throw it; callers throw the result. Without detail XML,
        /// or when its root element is not recognised, the original SoapException is returned.
        /// </summary>
        private static Exception ConvertException(System.Web.Services.Protocols.SoapException sex, string regName)
        {
            XmlDocument xdoc;
            if (null == sex.Detail || null == sex.Detail.InnerXml)
                return sex;

            try
            {
                xdoc = new XmlDocument();
                // With no resolver set, no external resources are fetched while the detail is
                // parsed.
                xdoc.XmlResolver = null;
                xdoc.LoadXml(sex.Detail.InnerXml);
            }
            catch (Exception)
            {
                return new System.Xml.XmlException(
                    "Cannot Load SOAPFault Detail element \"sex.Detail.InnerXml\"", sex);
            }
            // The switch uses the root's local name, so any namespace prefix on it does not change
            // which case is chosen.
            switch (xdoc.DocumentElement.LocalName)
            {
                case "nonexistent-registration":
                    return new Exception(String.Format("Registration {0} is not found", regName));
                case "soap-service-failure":
                    return new Exception(sex.Message);
                case "service-no-resources":
                    return new Exception(String.Format("Cannot Put Registration {0}: all registrations are occupied", regName));
                case "cui-exception":
                    {
                        StringBuilder sb = new StringBuilder("Error: ");
                        // The XPath has no namespace manager, so it matches only param elements
                        // with no namespace; params "A" and "B" give "Error: A B ".
                        foreach (XmlElement p in xdoc.SelectNodes("/cui-exception/param"))
                        {
                            sb.Append(p.InnerText + " ");
                        }


                        return new Exception(sb.ToString());
                    }
                case "bad-parameter":
                    return new Exception(sex.Message);
                case "missing-entry":
                    {
                        Exception exn = null;
                        try
                        {
                            // A missing section-header node or text that is not an integer throws
                            // here, and the catch below falls back to the plain message.
                            int x = int.Parse(xdoc.SelectSingleNode("/missing-entry/section-header").InnerText);

                            exn = new Exception("Missing entry.  Unset section header: " + x);
                        }
                        catch (Exception)
                        {
                            exn = new Exception("Missing entry");

                        }
                        return exn;
                    }
                case "checksum-mismatch":
                    return new Exception(sex.Message);
                default:
                    return sex;
            }
        }
    }
}
