using System;
using System.IO;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// It is a class for sending a request to set an application.
    /// </summary>
    /// <remarks>
    /// It corresponds to ReqSetApplicationDetails.
    /// </remarks>
    public class SetApplicationRequest : SetupAppRequest
    {
        /// <summary>
        /// It is a constructor.
        /// Initialize the properties.
        /// </summary>
        public SetApplicationRequest()
        {
            m_MessageName = "AppReqExtSetApplicationDetails";
            m_AutoNumbering = true;
        }

        /// <summary>
        /// A request is sent to set an application.
        /// </summary>
        /// <remarks>
        /// <para>It is necessary to set the following contents in order to send a request.</para>
        /// <para>- The communication setting for SetupClient (call SetupClientManager.GetSetupClient and get SetupClient)</para>
        /// <para>- Application information (set Application property)</para>
        /// <para>- Version (set ClientProtocol property)</para>
        /// <para>It corresponds to both the AppReqAddFunctionsBundle and AppReqExtSetApplicationDetails commands.</para>
        /// <para>It is necessary to set the path with the following file name for the file that must be included in the Application information.</para>
        /// <para>In the case of BrowserLauncher</para>
        /// <para>BrowserLauncher.jar</para>
        /// <para>In the case of Browser Application</para>
        /// <para>*.war</para>
        /// <para>In the case of Application for Authentication Browser</para>
        /// <para>*.zip</para>
        /// <para>In the case of IWS Scanner</para>
        /// <para>*.zip</para>
        /// <para>In the case of IWS Browser</para>
        /// <para>*.zip</para>
        /// <para>For IWS Printer Browser</para>
        /// <para>*.zip</para>
        /// <para>This method sets Application Registration as follows : </para>
        /// ApplicationRegistration : AutoNumbering
        /// RegistrationType ：Type = "1"
        /// Registration     ：No != "1"
        /// ApplicationRegistration : ManualNumbering
        /// RegistrationType ：Type = "3"
        /// Registration     ：No = "1"
        /// </remarks>
        /// <param name="address">MFP address</param>
        /// <param name="adminPassword">Administrator password</param>
        /// <returns>HttpStatusCode (MFP status code information)</returns>
        /// <example>
        /// This sample shows the registration of the application.
        /// <code>
        /// SetApplicationRequest request = new SetApplicationRequest();
        /// AuthenticationApplicationInfo applicationInfo = new AuthenticationApplicationInfo();
        /// applicationInfo.Name = "MyApplication";
        /// applicationInfo.MfpNode = "0";
        ///
        /// VendorContentSetting setting1 = new VendorContentSetting();
        /// setting1.ContentType = "Account_Password";
        /// applicationInfo.VendorContentSettingList.Add(setting1);
        /// VendorContentSetting setting2 = new VendorContentSetting();
        /// setting2.ContentType = "IDCard";
        /// applicationInfo.VendorContentSettingList.Add(setting2);
        ///
        /// PageInformation pageSetting = new PageInformation();
        /// pageSetting.PageId = "register_Page2";
        /// pageSetting.PageTitle = "MyPageSetting";
        /// pageSetting.Relation = Relation.Or;
        /// setting1.PageInformationList.Add(pageSetting);
        ///
        /// AccountPasswordInformation setting = new AccountPasswordInformation();
        /// applicationInfo.VendorContentDetailedSettingList.Add(setting);
        /// setting.AppearOnPage.Name = "MyPageSetting";
        /// setting.AppearOnPage.PageTitle = "TabSampleTitle";
        ///
        /// InputItem item = new InputItem();
        /// item.Input = "sample";
        /// item.AppearPosition = 1;
        /// setting.InputItemList.Add(item);
        ///
        /// ClientProtocol protocol = new ClientProtocol(AuthType.Digest, false, "", "");
        /// applicationInfo.FunctionVersion = new FunctionVersion();
        /// applicationInfo.FunctionVersion.ApplicationType = ApplicationType.AuthenticationApplicationVendor;
        /// applicationInfo.FunctionVersion.Major = "4";
        /// applicationInfo.FunctionVersion.Minor = "4";
        /// applicationInfo.FunctionVersion.Special = "0";
        /// request.ClientProtocol = protocol;
        /// request.Application = applicationInfo;
        /// try
        /// {
        ///     // always manual numbering, not modify.
        ///     request.AutoNumbering = false;
        ///     request.UseAlias = false;
        ///     HttpStatusCode status = request.Send( "192.168.30.24", adminPassword );
        ///     
        /// }
        /// catch (SDKLibraryNackException ex)
        /// {
        ///     // Unsupported operation
        /// }
        /// catch ( ・・・  )
        ///
        /// </code>
        /// </example>
        public int Send(string address, string adminPassword)
        {
            // The Nack state is cleared first so HasNackError only reflects this call and not an
            // earlier one on the same request object.
            m_NackError = null;
            m_HasNackError = false;

            // Only a ClientProtocol of the setup application type is accepted here; any other type
            // stops the send before any client is fetched or contacted.
            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.SetupApplication)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);
            // The protocol must be applied to the client before SetApplication, since the client
            // is shared per address and may still hold another request's protocol.
            client.SetClientProtocol(ClientProtocol);
            try
            {
                return client.SetApplication(this, adminPassword);
            }
            catch (SDKLibraryNackException ex)
            {
                // A Nack from the device is not rethrown; it is kept for the caller and the method
                // returns 0, so callers must check HasNackError rather than rely on an exception.
                m_NackError = ex;
                m_HasNackError = true;
                // 0 is never a real HTTP status code, so it marks a refused request as distinct
                // from any status returned by the device.
                return 0;
            }
        }

        /// <summary>
        /// A request is sent to set an application.
        /// </summary>
        /// <remarks>
        /// <para>It is necessary to set the following contents in order to send a request.</para>
        /// <para>- The communication setting for SetupClient (call SetupClientManager.GetSetupClient and get SetupClient)</para>
        /// <para>- Application information (set Application property)</para>
        /// <para>- Version (set ClientProtocol property)</para>
        /// <para>It corresponds to both the AppReqAddFunctionsBundle and AppReqExtSetApplicationDetails commands.</para>
        /// </remarks>
        /// <param name="address">MFP address</param>
        /// <param name="adminPassword">Administrator password</param>
        /// <param name="remainingContentAreaSize">[out]The value of the remaining area size(MB)</param>
        /// <returns>HttpStatusCode (MFP status code information)</returns>
        public int Send(string address, string adminPassword, ref string remainingContentAreaSize)
        {
            m_NackError = null;
            m_HasNackError = false;

            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.SetupApplication)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);
            client.SetClientProtocol(ClientProtocol);
            try
            {
                return client.SetApplication(this, adminPassword, ref remainingContentAreaSize);
            }
            catch (SDKLibraryNackException ex)
            {
                m_NackError = ex;
                m_HasNackError = true;
                return 0;
            }
        }

        /// <summary>
        /// A request is sent to set an application.
        /// </summary>
        /// <remarks>
        /// <para>It is necessary to set the following contents in order to send a request.</para>
        /// <para>- The communication setting for SetupClient (call SetupClientManager.GetSetupClient and get SetupClient)</para>
        /// <para>- Application information (set Application property)</para>
        /// <para>- Version (set ClientProtocol property)</para>
        /// <para>It corresponds to both the AppReqAddFunctionsBundle and AppReqExtSetApplicationDetails commands.</para>
        /// <para>It is necessary to set the path with the following file name for the file that must be included in the Application information.</para>
        /// <para>In the case of Application for Authentication Browser</para>
        /// <para>*(SolutionKey).zip</para>
        /// <para>In the case of IWS Scanner</para>
        /// <para>*(SolutionKey).zip</para>
        /// <para>In the case of IWS Browser</para>
        /// <para>*(SolutionKey).zip</para>
        /// <para>In the case of IWS Scanner</para>
        /// <para>*(SolutionKey).zip</para>
        /// </remarks>
        /// <param name="address">MFP address</param>
        /// <param name="adminPassword">Administrator password</param>
        /// <param name="solutionKey">Solution key</param>
        /// <returns>MFP status code information</returns>
        public int Send(string address, string adminPassword, string solutionKey)
        {
            m_NackError = null;
            m_HasNackError = false;

            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.SetupApplication)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);
            client.SetClientProtocol(ClientProtocol);
            try
            {
                // A null or empty key falls back to the keyless SetApplication call, so an empty
                // string is treated the same as no key.
                if (String.IsNullOrEmpty(solutionKey))
                {
                    return client.SetApplication(this, adminPassword);
                }
                else
                {
                    return client.SetApplication(this, adminPassword, solutionKey);
                }
            }
            catch (SDKLibraryNackException ex)
            {
                m_NackError = ex;
                m_HasNackError = true;
                return 0;
            }
        }

        /// <summary>
        /// A request is sent to set an application.
        /// </summary>
        /// <remarks>
        /// <para>It is necessary to set the following contents in order to send a request.</para>
        /// <para>- The communication setting for SetupClient (call SetupClientManager.GetSetupClient and get SetupClient)</para>
        /// <para>- Application information (set Application property)</para>
        /// <para>- Version (set ClientProtocol property)</para>
        /// <para>It corresponds to both the AppReqAddFunctionsBundle and AppReqExtSetApplicationDetails commands.</para>
        /// </remarks>
        /// <param name="address">MFP address</param>
        /// <param name="adminPassword">Administrator password</param>
        /// <param name="solutionKey">Solution key</param>
        /// <param name="remainingContentAreaSize">[out]The value of the remaining area size(MB)</param>
        /// <returns>HttpStatusCode (MFP status code information)</returns>
        public int Send(string address, string adminPassword, string solutionKey, ref string remainingContentAreaSize)
        {
            m_NackError = null;
            m_HasNackError = false;

            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.SetupApplication)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);
            client.SetClientProtocol(ClientProtocol);
            try
            {
                // As in the keyless overload, a null or empty key selects the call without a key,
                // still passing the remaining area size through.
                if (String.IsNullOrEmpty(solutionKey))
                {
                    return client.SetApplication(this, adminPassword, ref remainingContentAreaSize);
                }
                else
                {
                    return client.SetApplication(this, adminPassword, solutionKey, ref remainingContentAreaSize);
                }
            }
            catch (SDKLibraryNackException ex)
            {
                m_NackError = ex;
                m_HasNackError = true;
                return 0;
            }
        }

        /// <summary>
        /// A request is sent to set an application.
        /// </summary>
        /// <remarks>
        /// <para>It is necessary to set the following contents in order to send a request.</para>
        /// <para>- The communication setting for SetupClient (call SetupClientManager.GetSetupClient and get SetupClient)</para>
        /// <para>- Application information (set Application property)</para>
        /// <para>- Version (set ClientProtocol property)</para>
        /// <para>It corresponds to both the AppReqAddFunctionsBundle and AppReqExtSetApplicationDetails commands.</para>
        /// <para>It is necessary to set the path with the following file name for the file that must be included in the Application information.</para>
        /// <para>In the case of Application for Authentication Browser</para>
        /// <para>*(SolutionKey).zip</para>
        /// <para>In the case of IWS Scanner</para>
        /// <para>*(SolutionKey).zip</para>
        /// <para>In the case of IWS Browser</para>
        /// <para>*(SolutionKey).zip</para>
        /// <para>In the case of IWS Scanner</para>
        /// <para>*(SolutionKey).zip</para>
        /// </remarks>
        /// <param name="address">MFP address</param>
        /// <param name="adminPassword">Administrator password</param>
        /// <param name="solutionKey">Solution key</param>
        /// <returns>MFP status code information</returns>
        public int Send(string address, string adminPassword, Stream solutionKey)
        {
            m_NackError = null;
            m_HasNackError = false;

            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.SetupApplication)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);

            // Unlike the string overload, a null stream still goes to the keyed SetApplication
            // call, with a null key value.
            string solutionKeyValue = null;
            if (solutionKey != null)
            {
                // The key file's bytes are turned into a hex string before sending.
                solutionKeyValue = GetSolutionKey(solutionKey);
            }
            client.SetClientProtocol(ClientProtocol);
            try
            {
                return client.SetApplication(this, adminPassword, solutionKeyValue);
            }
            catch (SDKLibraryNackException ex)
            {
                m_NackError = ex;
                m_HasNackError = true;
                return 0;
            }
        }

        /// <summary>
        /// A request is sent to set an application.
        /// </summary>
        /// <remarks>
        /// <para>It is necessary to set the following contents in order to send a request.</para>
        /// <para>- The communication setting for SetupClient (call SetupClientManager.GetSetupClient and get SetupClient)</para>
        /// <para>- Application information (set Application property)</para>
        /// <para>- Version (set ClientProtocol property)</para>
        /// <para>It corresponds to both the AppReqAddFunctionsBundle and AppReqExtSetApplicationDetails commands.</para>
        /// <para>It is necessary to set the path with the following file name for the file that must be included in the Application information.</para>
        /// <para>In the case of Application for Authentication Browser</para>
        /// <para>*(SolutionKey).zip</para>
        /// <para>In the case of IWS Scanner</para>
        /// <para>*(SolutionKey).zip</para>
        /// <para>In the case of IWS Browser</para>
        /// <para>*(SolutionKey).zip</para>
        /// <para>In the case of IWS Scanner</para>
        /// <para>*(SolutionKey).zip</para>
        /// </remarks>
        /// <param name="address">MFP address</param>
        /// <param name="adminPassword">Administrator password</param>
        /// <param name="solutionKey">Solution key</param>
        /// <returns>MFP status code information</returns>
        public int Send(string address, string adminPassword, byte[] solutionKey)
        {
            m_NackError = null;
            m_HasNackError = false;

            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.SetupApplication)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);

            string solutionKeyValue = null;
            if (solutionKey != null)
            {
                // The byte array is wrapped in a stream so the same hex conversion as the stream
                // overload is used.
                solutionKeyValue = GetSolutionKey(GetFileStream(solutionKey));
            }
            client.SetClientProtocol(ClientProtocol);
            try
            {
                return client.SetApplication(this, adminPassword, solutionKeyValue);
            }
            catch (SDKLibraryNackException ex)
            {
                m_NackError = ex;
                m_HasNackError = true;
                return 0;
            }
        }

        /// <summary>
        /// A request is sent to set an application and application contents.
        /// </summary>
        /// <remarks>
        /// <para>It is necessary to set the following contents in order to send a request.</para>
        /// <para>- The communication setting for SetupClient (call SetupClientManager.GetSetupClient and get SetupClient)</para>
        /// <para>- Application information (set Application property)</para>
        /// <para>- Version (set ClientProtocol property)</para>
        /// <para>It corresponds to both the AppReqAddFunctionsBundle and AppReqExtSetApplicationDetails commands.</para>
        /// <para>It is necessary to set the path with the following file name for the file that must be included in the Application information.</para>
        /// <para>In the case of Application for Authentication Browser</para>
        /// <para>*(SolutionKey).zip</para>
        /// <para>In the case of IWS Scanner</para>
        /// <para>*(SolutionKey).zip</para>
        /// <para>In the case of IWS Browser</para>
        /// <para>*(SolutionKey).zip</para>
        /// <para>In the case of IWS Scanner</para>
        /// <para>*(SolutionKey).zip</para>
        /// <para>Icon</para>
        /// <para>*.gif,*.jpg,*.bmp,*.png</para>
        /// <para>If 64x64 pixels and 32x32 pixels are not existing, this method set application logo configuration as HideLogo.</para>
        /// </remarks>
        /// <param name="address">MFP address</param>
        /// <param name="adminPassword">Administrator password</param>
        /// <param name="solutionKey">Solution key</param>
        /// <param name="applicationLogoIcon">Application logo icon stream for 64x64 pixels</param>
        /// <param name="commonIcons">Appllication common icons list of stream for 26x26 pixels</param>
        /// <returns>MFP status code information</returns>
        public int Send(string address, string adminPassword, Stream solutionKey, Stream applicationLogoIcon, List<Stream> commonIcons)
        {
            m_NackError = null;
            m_HasNackError = false;

            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.SetupApplication)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }
            SetupClient client = SetupClientManager.GetSetupClient(address);

            // Here a missing key becomes an empty string rather than null, so the keyed call
            // always receives a non-null key.
            string solutionKeyValue = string.Empty;
            if (solutionKey != null)
            {
                solutionKeyValue = GetSolutionKey(solutionKey);
            }
            client.SetClientProtocol(ClientProtocol);
            // retCode is declared outside the try so the status of the application registration is
            // still returned if a later icon upload is refused.
            int retCode = 0;
            try
            {
                // The application is registered before any logo or icons are uploaded; the uploads
                // are sent after it and only run if this call did not throw.
                retCode = client.SetApplication(this, adminPassword, solutionKeyValue);

                // Each upload is optional and skipped when its argument is null; their results are
                // not checked and do not change the returned code.
                if (applicationLogoIcon != null)
                {
                    SetApplicationLogoIconRequest setApplicationLogoIconRequest = new SetApplicationLogoIconRequest();
                    client.SetLogoIcon(setApplicationLogoIconRequest, adminPassword, applicationLogoIcon);
                }

                if (commonIcons != null)
                {
                    SetCommonIconRequest setCommonIconRequest = new SetCommonIconRequest();
                    client.SetCommonIcon(setCommonIconRequest, adminPassword, commonIcons);
                }

                return retCode;
            }
            catch (SDKLibraryNackException ex)
            {
                // If the registration succeeded but a later upload sends a Nack, the
                // registration's status is returned with HasNackError set, so a non-zero result
                // does not mean every step succeeded.
                m_NackError = ex;
                m_HasNackError = true;
                return retCode;
            }
        }

        /// <summary>
        /// A request is sent to set an application and application contents.
        /// </summary>
        /// <remarks>
        /// <para>It is necessary to set the following contents in order to send a request.</para>
        /// <para>- The communication setting for SetupClient (call SetupClientManager.GetSetupClient and get SetupClient)</para>
        /// <para>- Application information (set Application property)</para>
        /// <para>- Version (set ClientProtocol property)</para>
        /// <para>It corresponds to both the AppReqAddFunctionsBundle and AppReqExtSetApplicationDetails commands.</para>
        /// <para>It is necessary to set the path with the following file name for the file that must be included in the Application information.</para>
        /// <para>In the case of Application for Authentication Browser</para>
        /// <para>*(SolutionKey).zip</para>
        /// <para>In the case of IWS Scanner</para>
        /// <para>*(SolutionKey).zip</para>
        /// <para>In the case of IWS Browser</para>
        /// <para>*(SolutionKey).zip</para>
        /// <para>In the case of IWS Scanner</para>
        /// <para>*(SolutionKey).zip</para>
        /// <para>Icon</para>
        /// <para>*.gif,*.jpg,*.bmp,*.png</para>
        /// <para>If 64x64 pixels and 32x32 pixels are not existing, this method set application logo configuration as HideLogo.</para>
        /// </remarks>
        /// <param name="address">MFP address</param>
        /// <param name="adminPassword">Administrator password</param>
        /// <param name="solutionKey">Solution key</param>
        /// <param name="applicationLogoIcon">Application logo icon stream for 64x64 pixels</param>
        /// <param name="commonIcons">Appllication common icons list of stream for 26x26 pixels</param>
        /// <param name="browserApplicationCertificate">Certificate stream for browser application</param>
        /// <returns>MFP status code information</returns>
        public int Send(string address, string adminPassword, Stream solutionKey, Stream applicationLogoIcon, List<Stream> commonIcons, Stream browserApplicationCertificate)
        {
            m_NackError = null;
            m_HasNackError = false;

            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.SetupApplication)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }
            SetupClient client = SetupClientManager.GetSetupClient(address);

            string solutionKeyValue = string.Empty;
            if (solutionKey != null)
            {
                solutionKeyValue = GetSolutionKey(solutionKey);
            }
            client.SetClientProtocol(ClientProtocol);
            int retCode = 0;
            try
            {
                // Registration comes first, then logo, common icons and the browser application
                // certificate, in that order; a Nack at any step skips the remaining steps.
                retCode = client.SetApplication(this, adminPassword, solutionKeyValue);

                if (applicationLogoIcon != null)
                {
                    SetApplicationLogoIconRequest setApplicationLogoIconRequest = new SetApplicationLogoIconRequest();
                    client.SetLogoIcon(setApplicationLogoIconRequest, adminPassword, applicationLogoIcon);
                }

                if (commonIcons != null)
                {
                    SetCommonIconRequest setCommonIconRequest = new SetCommonIconRequest();
                    client.SetCommonIcon(setCommonIconRequest, adminPassword, commonIcons);
                }

                // The certificate upload is optional and runs last, only after both icon steps
                // have been attempted.
                if (browserApplicationCertificate != null)
                {
                    SetBrowserApplicationCertificateRequest setBrowserApplicationCertificateRequest = new SetBrowserApplicationCertificateRequest();
                    client.SetBrowserApplicationCertificate(setBrowserApplicationCertificateRequest, adminPassword, browserApplicationCertificate);
                }

                return retCode;
            }
            catch (SDKLibraryNackException ex)
            {
                // Returns the registration status even when a later step failed; HasNackError
                // tells the caller a step was refused.
                m_NackError = ex;
                m_HasNackError = true;
                return retCode;
            }
        }

        /// <summary>
        /// The gettig of all certificates in Windows certificate.
        /// </summary>
        /// <param name="storeName">StoreName</param>
        /// <param name="storeLocation">StoreLocation</param>
        /// <returns>All certificates list. If nothing continue to the list, returns the empty list.</returns>
        public X509Certificate2[] GetWindowsCertificatesList(StoreName storeName, StoreLocation storeLocation)
        {
            // Stays null if the store cannot be opened, so callers get null rather than an empty
            // array in that case.
            X509Certificate2[] x509Certificates = null;

            try
            {
                // Open a certificate store
                X509Store store = new X509Store(storeName, storeLocation);
                // The store is opened read-only, so listing certificates cannot change it.
                store.Open(OpenFlags.ReadOnly);
                int i = 0;
                // The array is sized from the store's count, and the loop fills every slot in
                // order.
                x509Certificates = new X509Certificate2[store.Certificates.Count];

                // Acquire all certificates
                foreach (X509Certificate2 x509Certificate in store.Certificates)
                {
                    x509Certificates[i] = x509Certificate;
                    i++;
                }
                return x509Certificates;
            }
            // Misconfiguration etc there is no certificate store,should not leak exceptions during the operation of the program flow was setup
            // Set null the certificate list to prevent.
            catch (System.Security.Cryptography.CryptographicException)
            {
                // A store that cannot be opened yields null instead of an exception, so the setup
                // flow keeps running.
                return x509Certificates;
            }
        }

        #region Conversion
        /// <summary>
        /// This class is converted to the data class for the internal process.
        /// </summary>
        /// <returns>Class for internal processing</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration ToReqApplicationRegistration()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration r = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration();
            r.RegistrationType = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS.RegistrationType();
            // Auto numbering sends type "1" and lets the device choose the number; manual
            // numbering sends type "3" together with the number from Application.No.
            if (m_AutoNumbering)
            {
                r.RegistrationType.Type = "1";
            }
            else
            {
                r.RegistrationType.Type = "3";
            }
            r.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ApplicationRegistration();

            // The registration number is only sent for manual numbering; with auto numbering it is
            // left out even if Application.No is set.
            if (!m_AutoNumbering)
            {
                r.ApplicationRegistration.No = m_Application.No.ToString();
            }
            r.ApplicationRegistration.ID = m_Application.ID;
            r.ApplicationRegistration.Name = m_Application.Name;
            r.ApplicationRegistration.Node = m_Application.MfpNode;
            r.ApplicationRegistration.FunctionVersion = new SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // The application type goes out as its numeric enum value in string form, not as its
            // name.
            r.ApplicationRegistration.FunctionVersion.ApplicationType = ((int)m_Application.FunctionVersion.ApplicationType).ToString();
            r.ApplicationRegistration.FunctionVersion.Major = m_Application.FunctionVersion.Major.ToString();
            r.ApplicationRegistration.FunctionVersion.Minor = m_Application.FunctionVersion.Minor.ToString();
            r.ApplicationRegistration.FunctionVersion.Special = m_Application.FunctionVersion.Special;
            r.DetailSetting = this.ToDetailSetting();

            return r;
        }

        /// <summary>
        /// It converts to class for internal processing.
        /// </summary>
        /// <returns>Class for internal processing</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting ToDetailSetting()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting ret = null;
            // The cast in each case requires Application to be the info class matching its
            // FunctionVersion.ApplicationType, or an InvalidCastException is thrown; a type with
            // no case returns null.
            switch (m_Application.FunctionVersion.ApplicationType)
            {
                case ApplicationType.AuthenticationApplicationVendor:
                    ret = ((AuthenticationApplicationInfo)m_Application).ToDetailSetting();
                    break;
                case ApplicationType.AuthenticationApplicationBrowser:
                    ret = ((AuthenticationBrowserApplicationInfo)m_Application).ToDetailSetting();
                    break;
                case ApplicationType.ScanTypeApplicationD:
                    ret = ((ScanTypeDApplicationInfo)m_Application).ToDetailSetting();
                    break;
                case ApplicationType.ScanTypeApplicationS:
                    ret = ((ScanTypeSApplicationInfo)m_Application).ToDetailSetting();
                    break;
                case ApplicationType.PullPrintApplication:
                    ret = ((PullPrintApplicationInfo)m_Application).ToDetailSetting();
                    break;
                case ApplicationType.JobManagementApplication:
                    ret = ((JobManagementApplicationInfo)m_Application).ToDetailSetting();
                    break;
                case ApplicationType.ScanTypeApplicationBrowser:
                    ret = ((ScanBrowserApplicationInfo)m_Application).ToDetailSetting();
                    break;
                case ApplicationType.PullPrintApplicationBrowser:
                    ret = ((PullPrintBrowserApplicationInfo)m_Application).ToDetailSetting();
                    break;
                case ApplicationType.ScreenSaver:
                    ret = ((ScreenSaverApplicationInfo)m_Application).ToDetailSetting();
                    break;
                case ApplicationType.BrowserLauncher:
                    ret = ((BrowserLauncherApplicationInfo)m_Application).ToDetailSetting();
                    break;
                case ApplicationType.BrowserApplication:
                    ret = ((GeneralBrowserApplicationInfo)m_Application).ToDetailSetting();
                    break;
            }
            return ret;
        }

        /// <summary>
        /// It parses an object that is a class for internal processing.
        /// </summary>
        /// <param name="source">Class for internal processing</param>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            if (source.ApplicationRegistration != null)
            {
                // Only the number and ID from the device reply are copied back, each only when
                // present; Application must already be set or this throws.
                if (source.ApplicationRegistration.No != null)
                {
                    // int.Parse throws if the device returns a non-numeric number.
                    m_Application.No = int.Parse(source.ApplicationRegistration.No);
                }

                if (source.ApplicationRegistration.ID != null)
                {
                    m_Application.ID = source.ApplicationRegistration.ID;
                }
            }
        }
        #endregion
        #region private Method
        private string GetSolutionKey(Stream fileStream)
        {
            string solutionKey = string.Empty;
            if (fileStream != null)
            {
                // The whole stream is read in one call from its current position, so it must be
                // seekable and report its Length.
                byte[] data = new byte[fileStream.Length];
                fileStream.Read(data, 0, data.Length);
                // BitConverter gives pairs joined by dashes, for example "0A-1B-FF"; removing the
                // dashes yields "0A1BFF", two uppercase hex digits per byte.
                solutionKey = BitConverter.ToString(data).Replace("-", "");
            }
            return solutionKey;
        }
        #endregion
        #region property

        /// <summary>
        /// Get or set an application.
        /// </summary>
        public ApplicationSettingInfo Application
        {
            get
            {
                return m_Application;
            }
            set
            {
                m_Application = value;
            }
        }

        /// <summary>
        /// Get or set the application registration setting of automatic or manual.
        /// </summary>
        public bool AutoNumbering
        {
            get
            {
                return m_AutoNumbering;
            }
            set
            {
                m_AutoNumbering = value;
            }
        }

        #endregion
        #region field
        private bool m_AutoNumbering;
        private ApplicationSettingInfo m_Application;
        #endregion

    }
}
