/*
 * Keeps the permission-change levels as a string array that XmlSerializer writes as repeated
 * ChangePermissionLevel elements. Clone creates a separate array, and ArraySize derives a text
 * count from the current array on every read.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    public class ChangePermissionLevelList
    {
        private string[] m_ChangePermissionLevel;

        public ChangePermissionLevelList()
        {
        }

        public ChangePermissionLevelList Clone()
        {
            ChangePermissionLevelList target = new ChangePermissionLevelList();
            // A null array is left null in the copy instead of becoming an empty one.
            if (m_ChangePermissionLevel != null)
            {
                target.ChangePermissionLevel = new string[m_ChangePermissionLevel.Length];
                for (int counter = 0; counter < m_ChangePermissionLevel.Length; counter++)
                {
                    target.ChangePermissionLevel[counter] = m_ChangePermissionLevel[counter];
                }
            }
            return target;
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
            // Assigned values are ignored, so deserialized counts never override the actual array
            // length.
            set
            {
                //do nothing
            }
        }

        /// <summary>
        /// Without this attribute XmlSerializer would wrap the items in an extra container element.
        /// </summary>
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
