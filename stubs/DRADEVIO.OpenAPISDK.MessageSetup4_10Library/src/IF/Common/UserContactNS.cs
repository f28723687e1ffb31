// Stands in for the printer SDK's message library of function version 4.10 (DRADEVIO.OpenAPISDK.MessageSetup4_10Library), written from
// 022's callers (SequenceSetupLibrary V4_10): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.UserContactNS
{
    public class UserContact
    {
        private string m_Contact;
        private string m_InternalNumber;
        private string m_Location;
        private string m_Name;

        public string Contact { get { return m_Contact; } set { m_Contact = value; } }
        public string InternalNumber { get { return m_InternalNumber; } set { m_InternalNumber = value; } }
        public string Location { get { return m_Location; } set { m_Location = value; } }
        public string Name { get { return m_Name; } set { m_Name = value; } }
    }
}
