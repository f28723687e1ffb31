/*
 * Collects the parts of an icon-setting request: function version, operator key holder,
 * application registration, an icon type string, an application logo icon, a common icon, a file
 * name, a string named theSignedForm and a stream. Callers fill these properties and call
 * XmlSerialize, which forwards to DataModelsBase. FileStream is marked XmlIgnore, so the stream's
 * content is not part of the XML text. Any pairing between IconType and the icon objects, or
 * between FileName and FileStream, is left to the caller; nothing in the class enforces it.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetIconNS
{
    /// <summary>
    /// [ClassName]AppReqExtSetIcon
    /// [Description]
    ///   AppReqExtSetIcon IF
    /// </summary>
    public class AppReqExtSetIcon : DataModelsBase
    {
        /// <summary>
        /// [FunctionVersion](IN)
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// [OperatorInfo](IN)
        /// </summary>
        private OperatorInfo m_OperatorInfo;

        /// <summary>
        /// [ApplicationRegistration](IN)
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// [IconType](IN)
        /// </summary>
        private string m_IconType;

        /// <summary>
        /// [ApplicationLogoIcon](IN)
        /// </summary>
        private ApplicationLogoIcon m_ApplicationLogoIcon;

        /// <summary>
        /// [CommonIcon](IN)
        /// </summary>
        private CommonIcon m_CommonIcon;


        /// <summary>
        /// [FileName](IN)
        /// </summary>
        private string m_FileName;

        /// <summary>
        /// [theSignedForm](IN)
        /// </summary>
        private string m_theSignedForm;

        /// <summary>
        /// [FileStream](IN)
        /// </summary>
        private Stream m_FileStream;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppReqExtSetIcon()
        {
            // Only the five object-typed parts are set here. The three strings and the stream are
            // never assigned in the constructor, but they also start null because that is the
            // default for reference fields.
            this.m_FunctionVersion = null;
            this.m_OperatorInfo = null;
            this.m_ApplicationRegistration = null;
            this.m_ApplicationLogoIcon = null;
            this.m_CommonIcon = null;
        }

        /// <summary>
        /// [Description]
        ///   XML serialization process for this class.
        /// [Return Value]
        ///   string    :The instance in XML format
        /// </summary>
        public string XmlSerialize()
        {
            // Hides the base method of the same name; because it only forwards, calling either
            // gives the same XML built from the current property values.
            return base.XmlSerialize();
        }

        /// <summary>[FunctionVersion]</summary>
        public FunctionVersion FunctionVersion
        {
            set
            {
                this.m_FunctionVersion = value;
            }
            get
            {
                return this.m_FunctionVersion;
            }
        }

        /// <summary>[OperatorInfo]</summary>
        public OperatorInfo OperatorInfo
        {
            set
            {
                this.m_OperatorInfo = value;
            }
            get
            {
                return this.m_OperatorInfo;
            }
        }

        /// <summary>[ApplicationRegistration]</summary>
        public ApplicationRegistration ApplicationRegistration
        {
            set
            {
                this.m_ApplicationRegistration = value;
            }
            get
            {
                return this.m_ApplicationRegistration;
            }
        }

        /// <summary>[IconType]</summary>
        public string IconType
        {
            // Stored as free text; nothing here checks it against which of ApplicationLogoIcon or
            // CommonIcon is filled.
            set
            {
                this.m_IconType = value;
            }
            get
            {
                return this.m_IconType;
            }
        }

        /// <summary>[ApplicationLogoIcon]</summary>
        public ApplicationLogoIcon ApplicationLogoIcon
        {
            // Holds the logo icon wrapper; it may be left null, and nothing here checks it against
            // CommonIcon.
            set
            {
                this.m_ApplicationLogoIcon = value;
            }
            get
            {
                return this.m_ApplicationLogoIcon;
            }
        }

        /// <summary>[CommonIcon]</summary>
        public CommonIcon CommonIcon
        {
            set
            {
                this.m_CommonIcon = value;
            }
            get
            {
                return this.m_CommonIcon;
            }
        }

        /// <summary>[FileName]</summary>
        public string FileName
        {
            // Serialized as ordinary text and never read from or checked against FileStream.
            set
            {
                this.m_FileName = value;
            }
            get
            {
                return this.m_FileName;
            }
        }

        /// <summary>[theSignedForm]</summary>
        public string theSignedForm
        {
            // Stored and serialized exactly as given, with no check or conversion.
            set
            {
                this.m_theSignedForm = value;
            }
            get
            {
                return this.m_theSignedForm;
            }
        }

        /// <summary>[FileStream]</summary>
        [XmlIgnore]
        public Stream FileStream
        {
            // The stream is only held; this class never opens, reads, rewinds or disposes it, so
            // the caller owns its lifetime and position.
            set
            {
                this.m_FileStream = value;
            }
            get
            {
                return this.m_FileStream;
            }
        }
    }
}
