/*
 * Holds encryption target strings written as repeated EncryptionTarget elements, and ArraySize
 * returns their count as text.
 */
using System.Xml.Serialization;
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
	public class EncryptionTargetList
	{
        [XmlElement("EncryptionTarget")]
        public string[] EncryptionTarget
        {
            get { return m_EncryptionTarget; }
            set { m_EncryptionTarget = value; }
        }
        private string[] m_EncryptionTarget;

        public EncryptionTargetList()
        {
        }

        public string ArraySize
        {
            get
            {
                // Avoids a null dereference before any targets are assigned.
                if (m_EncryptionTarget == null)
                {
                    return "0";
                }
                return m_EncryptionTarget.Length.ToString();
            }
            // The empty setter lets XmlSerializer write ArraySize while ignoring any value read
            // back into it.
            set {}
        }
	}
}
