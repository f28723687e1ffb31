/*
 * Holds the response to an icon request: a Result, an icon type string, an Icon, an
 * ApplicationGroupingSetting, a file name, the theSignedForm string and a Stream. XML conversion
 * is handed to the DataModelsBase base class, and the FileStream property is marked XmlIgnore.
 * Clone and Equals walk the same seven fields. Clone copies the three nested objects through their
 * own Clone and shares the strings and the stream. Equals treats two nulls as equal and a null
 * against a non-null as different.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS
{
    /// <summary>
    /// This is ResultNS structure of the OpenAPI key element in Operation definition.
    /// </summary>
    public class ResGetIcon : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        private Result m_Result;
        private string m_IconType;
        private Icon m_Icon;
        private ApplicationGroupingSetting m_ApplicationGroupingSetting;
        private string m_FileName;
        private string m_theSignedForm;
        /// <summary>
        /// Held by reference only. Nothing in this class opens, reads or disposes it, so whoever
        /// supplies the stream keeps charge of its lifetime.
        /// </summary>
        private System.IO.Stream m_FileStream;

        #region "Constructor and Destructor"

        /// <summary>
        /// ResGetIcon Constructor
        /// </summary>
        public ResGetIcon()
        {
            // The strings and the stream are not set here, so they stay null, as reference-type
            // fields do by default.
            this.m_Result = null;
            this.m_Icon = null;
            this.m_ApplicationGroupingSetting = null;
        }

        /// <summary>
        /// ResGetIcon Constructor
        /// </summary>
        public ResGetIcon(Icon icon, string fileName, string theSignedForm, System.IO.FileStream stream, ApplicationGroupingSetting applicationGroupingSetting)
        {
            // This constructor does not take Result or IconType, so both stay null. The FileStream
            // argument is stored in a field typed as the more general Stream.
            this.m_Icon = icon;
            this.m_FileName = fileName;
            this.m_theSignedForm = theSignedForm;
            this.m_FileStream = stream;
            this.m_ApplicationGroupingSetting = applicationGroupingSetting;
        }
        #endregion

        #region "Method"

        /// <summary>
        /// Serialize instance into XML.
        /// </summary>
        /// <returns>Serialized string</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserialize serialized string into instance.
        /// </summary>
        /// <param name="s">Serialized string</param>
        /// <returns>Instance deserialized</returns>
        public ResGetIcon XmlDeserialize(string s)
        {
            // The base result is cast to ResGetIcon. A null result stays null, and an object of
            // any other type throws InvalidCastException.
            return (ResGetIcon)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Returns a new instance whose Result, Icon and ApplicationGroupingSetting are separate
        /// copies made by their own Clone methods. Each is left null where the source is null.
        /// </summary>
        public ResGetIcon Clone()
        {
            ResGetIcon ResGetIcon = new ResGetIcon();
            if (m_Result != null)
            {
                ResGetIcon.Result = m_Result.Clone();
            }
            ResGetIcon.IconType = m_IconType;
            if (m_Icon != null)
            {
                ResGetIcon.Icon = m_Icon.Clone();
            }
            if (m_ApplicationGroupingSetting != null)
            {
                ResGetIcon.ApplicationGroupingSetting = m_ApplicationGroupingSetting.Clone();
            }
            ResGetIcon.FileName = m_FileName;
            ResGetIcon.theSignedForm = m_theSignedForm;
            // The stream is not copied: both instances refer to one Stream object. Reading through
            // either moves the same position, and disposing one affects the other.
            ResGetIcon.FileStream = m_FileStream;
            return ResGetIcon;
        }

        /// <summary>
        /// This is an overload taking ResGetIcon, not an override of Object.Equals, so it is chosen
        /// only where the argument's static type is ResGetIcon. Each of the seven members is
        /// compared in turn with the same rule, returning false at the first difference. For
        /// example, IconType values "A" and "a" differ, because string equality here is ordinal and
        /// case-sensitive.
        /// </summary>
        public Boolean Equals(ResGetIcon obj)
        {
            if (obj != null)
            {
                // If exactly one side is null, the members differ. If both are null, the next
                // check is skipped and the comparison moves on.
                if ((m_Result == null && obj.Result != null) || (m_Result != null && obj.Result == null))
                {
                    return false;
                }

                if (m_Result != null && obj.Result != null)
                {
                    // When both are non-null, the decision is left to the member's own Equals,
                    // called on the argument's value with this instance's value.
                    if (!obj.Result.Equals(m_Result))
                    {
                        return false;
                    }
                }

                if ((m_IconType == null && obj.IconType != null) || (m_IconType != null && obj.IconType == null))
                {
                    return false;
                }

                if (m_IconType != null && obj.IconType != null)
                {
                    if (!obj.IconType.Equals(m_IconType))
                    {
                        return false;
                    }
                }

                if ((m_Icon == null && obj.Icon != null) || (m_Icon != null && obj.Icon == null))
                {
                    return false;
                }

                if (m_Icon != null && obj.Icon != null)
                {
                    if (!obj.Icon.Equals(m_Icon))
                    {
                        return false;
                    }
                }

                if ((m_ApplicationGroupingSetting == null && obj.ApplicationGroupingSetting != null) || (m_ApplicationGroupingSetting != null && obj.ApplicationGroupingSetting == null))
                {
                    return false;
                }

                if (m_ApplicationGroupingSetting != null && obj.ApplicationGroupingSetting != null)
                {
                    if (!obj.ApplicationGroupingSetting.Equals(m_ApplicationGroupingSetting))
                    {
                        return false;
                    }
                }
                if ((m_FileName == null && obj.FileName != null) || (m_FileName != null && obj.FileName == null))
                {
                    return false;
                }

                if (m_FileName != null && obj.FileName != null)
                {
                    if (!obj.FileName.Equals(m_FileName))
                    {
                        return false;
                    }
                }
                if ((m_theSignedForm == null && obj.theSignedForm != null) || (m_theSignedForm != null && obj.theSignedForm == null))
                {
                    return false;
                }

                if (m_theSignedForm != null && obj.theSignedForm != null)
                {
                    if (!obj.theSignedForm.Equals(m_theSignedForm))
                    {
                        return false;
                    }
                }

                if ((m_FileStream == null && obj.FileStream != null) || (m_FileStream != null && obj.FileStream == null))
                {
                    return false;
                }

                if (m_FileStream != null && obj.FileStream != null)
                {
                    // Unless the concrete stream type overrides Equals, this compares references,
                    // so two distinct streams over the same file count as different.
                    if (!obj.FileStream.Equals(m_FileStream))
                    {
                        return false;
                    }
                }
                // Reached only when all seven members matched.
                return true;
            }
            // A null argument is never equal.
            return false;
        }
        #endregion

        #region "Property"

        /// <summary>
        /// This is Result type key element in Operation structure. 
        /// </summary>
        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <summary>
        /// This is String type key element in Operation structure. 
        /// </summary>
        public string IconType
        {
            get { return m_IconType; }
            set { m_IconType = value; }
        }


        /// <summary>
        /// This is Icon type key element in Operation structure. 
        /// </summary>
        public Icon Icon
        {
            get { return m_Icon; }
            set { m_Icon = value; }
        }

        /// <summary>
        /// This is ApplicationGroupingSetting type key element in Operation structure. 
        /// </summary>
        public ApplicationGroupingSetting ApplicationGroupingSetting
        {
            get { return m_ApplicationGroupingSetting; }
            set { m_ApplicationGroupingSetting = value; }
        }

        /// <summary>
        /// This is String type key element in Operation structure. 
        /// </summary>
        public string FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        /// <summary>
        /// This is String type key element in Operation structure. 
        /// </summary>
        public string theSignedForm
        {
            get { return m_theSignedForm; }
            set { m_theSignedForm = value; }
        }

        /// <summary>
        /// This is FileStream type key element in Operation structure. 
        /// </summary>
        [XmlIgnore]
        public System.IO.Stream FileStream
        {
            get { return m_FileStream; }
            set { m_FileStream = value; }
        }

        #endregion
    }
}
