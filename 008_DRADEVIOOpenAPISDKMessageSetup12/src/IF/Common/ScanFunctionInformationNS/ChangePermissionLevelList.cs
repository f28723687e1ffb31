/*
 * Holds the allowed change permission level strings. XmlSerializer writes each entry as its own
 * ChangePermissionLevel element with no wrapping array element, and ArraySize gives the count.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    public class ChangePermissionLevelList
    {
        private string[] m_ChangePermissionLevel;

        public ChangePermissionLevelList()
        {
        }

        public string ArraySize
        {
            get
            {
                if (m_ChangePermissionLevel == null)
                {
                    return ("0");
                }
                return (m_ChangePermissionLevel.Length.ToString());
            }
            // The setter exists so that XmlSerializer, which handles only read/write public
            // properties here, includes ArraySize. Any value read back is ignored.
            set
            {
                //do nothing
            }
        }

        [XmlElement("ChangePermissionLevel")]
        public string[] ChangePermissionLevel
        {
            get
            {
                return m_ChangePermissionLevel;
            }
            set
            {
                m_ChangePermissionLevel = value;
            }
        }
    }
}
