using System;
using System.IO;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Represents a request for authentication application setting logo icon.
    /// </summary>
    public class SetApplicationLogoIconRequest : SetIconRequest
    {
        /// <summary>
        /// Initializes a new instance of the SetApplicationLogoIconRequest class.
        /// </summary>
        public SetApplicationLogoIconRequest()
            : base(Facade.IconType.ApplicationLogo)
        {
        }

        /// <summary>
        /// Request to set.
        /// </summary>
        /// <param name="address">IP address or host name of MFP.</param>
        /// <param name="adminPassword">Administrator password of MFP.</param>
        /// <param name="stream">Logo icon file stream for authentication application settings (BMP format).</param>
        /// <returns>true if success, otherwise false. If there is a question ,see the NackError property of the return request.</returns>
        /// <exception cref="ArgumentOutOfRangeException">If the argument value is invalid.
        /// ProtocolVersion is lower version than 2.4, it is unusable.</exception>
        /// <exception cref="ArgumentNullException">If the argument value is null.</exception>
        /// <exception cref="InvalidOperationException">If ApplicationType is invalid value in ClientProtocol.FunctionVersion property.</exception>
        /// <exception cref="SDKLibraryNackException">Communication has failed.</exception>
        public bool Send(string address, string adminPassword, Stream stream)
        {
            // The nack state is reset at the start so that results from an earlier call do not
            // carry over when this object is reused.
            m_NackError = null;

            m_HasNackError = false;

            // Only the SMART_surveyor application type may set the logo. The check comes before
            // any device client is fetched, so nothing is sent otherwise.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.SMART_surveyor)
            {
                throw new InvalidOperationException
                    ("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                    + this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            setupClient.SetClientProtocol(this.ClientProtocol);

            try
            {
                // Only a nack is turned into a false return. Any other exception, including a null
                // stream or password, reaches the caller.
                setupClient.SetLogoIcon(this, adminPassword, stream);
                return true;
            }
            catch (SDKLibraryNackException nack)
            {
                m_NackError = (NackError)nack;
                m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// Request to set.
        /// </summary>
        /// <param name="address">IP address or host name of MFP.</param>
        /// <param name="adminPassword">Administrator password of MFP.</param>
        /// <param name="filePath">Logo icon file path for authentication application settings.</param>
        /// <returns>true if success, otherwise false. If there is a question ,see the NackError property of the return request.</returns>
        /// <exception cref="ArgumentOutOfRangeException">If the argument value is invalid.
        /// ProtocolVersion is lower version than 2.4, it is unusable.</exception>
        /// <exception cref="ArgumentNullException">If the argument value is null.</exception>
        /// <exception cref="InvalidOperationException">If ApplicationType is invalid value in ClientProtocol.FunctionVersion property.</exception>
        /// <exception cref="FileNotFoundException">The file specified in the argument does not exist.</exception>
        /// <exception cref="DirectoryNotFoundException">The directory specified in the argument does not exist.</exception>
        /// <exception cref="SDKLibraryNackException">Communication has failed.</exception>
        public bool Send(string address, string adminPassword, string filePath)
        {
            try
            {
                // The file is opened read-only with shared read access and closed after the send
                // whatever the outcome. Opening errors such as FileNotFoundException are not
                // caught here.
                using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    return this.Send(address, adminPassword, fileStream);
                }
            }
            catch (SDKLibraryNackException nack)
            {
                m_NackError = (NackError)nack;
                m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// Creates the ReqSetIcon object from request object.
        /// </summary>
        /// <returns>ReqSetIcon object.</returns>
        public override ReqSetIcon ToReqSetIcon()
        {
            ReqSetIcon reqSetIcon = base.ToReqSetIcon();

            reqSetIcon.FileName = "ApplicationLogoIcon";

            reqSetIcon.ApplicationLogoIcon = new ApplicationLogoIcon();
            reqSetIcon.ApplicationLogoIcon.Icon = new Icon();
            // The logo header is fixed at 48 by 48 with tone and palette 1, whatever stream is
            // supplied.
            reqSetIcon.ApplicationLogoIcon.Icon.Width = "48";
            reqSetIcon.ApplicationLogoIcon.Icon.Height = "48";
            reqSetIcon.ApplicationLogoIcon.Icon.ColorTone = "1";
            reqSetIcon.ApplicationLogoIcon.Icon.PaletteNo = "1";

            return reqSetIcon;
        }

        /// <summary>
        /// Assigns the object to the object of the base class.
        /// </summary>
        /// <param name="source">The object to assign.</param>
        public override void ToReqSetIcon(ReqSetIcon source)
        {
            base.ToReqSetIcon(source);
        }
    }
}
