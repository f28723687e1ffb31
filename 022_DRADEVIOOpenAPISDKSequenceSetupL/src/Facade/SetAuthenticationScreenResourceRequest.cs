/*
 * Sends the texts and controls of an authentication screen for one panel language to a device, and
 * converts an AuthenticationScreenResource to and from the ReqSetLanguageData message. Callers
 * fill ScreenResource, then call Send, which checks the protocol's application type and hands this
 * object to a SetupClient. ToReqSetLanguageData maps the resource into the message's language,
 * control list, screen and optional screen list. Parse maps a received message back into the same
 * resource, adding to its collections instead of replacing them.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetAuthenticationScreenResourceRequest : SetupAppRequest
    {
        #region Fields
        private AuthenticationScreenResource m_ScreenResource;
        private ReqSetLanguageData m_BaseObject;
        #endregion
        #region Constructors and Destructor
        public SetAuthenticationScreenResourceRequest()
        {
            // Starts with a new resource, so the properties and Parse work without assigning one
            // first.
            m_ScreenResource = new AuthenticationScreenResource();
            m_MessageName = "AppReqExtSetLanguageData";
        }
        #endregion
        #region Methods
        /// <summary>
        /// Clears earlier nack results and requires the AuthenticationApp application type,
        /// otherwise it throws InvalidOperationException. When the device sends a nack, it stores
        /// the error and returns false. Other exceptions propagate.
        /// </summary>
        public bool Send(string address, string adminPassword)
        {
            m_NackError = null;
            m_HasNackError = false;

            if ((ApplicationType)ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.AuthenticationApp)
            {
                throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);
            client.SetClientProtocol(ClientProtocol);

            try
            {
                client.SetAuthenticationScreenResource(this, adminPassword);
                return true;
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = e;
                m_HasNackError = true;
                return false;
            }
        }
        public ReqSetLanguageData ToReqSetLanguageData()
        {
            ReqSetLanguageData reqSetLanguageData = new ReqSetLanguageData();
            // The language is sent as its underlying integer value in text.
            reqSetLanguageData.SpecifiedLanguage = ((int)this.m_ScreenResource.Language).ToString();
            //ControlList tags
            reqSetLanguageData.ControlList = new ControlList();
            // Controls keep the order of InputControls, and each one converts itself.
            foreach (InputControlResource inputControl in this.m_ScreenResource.InputControls)
            {
                reqSetLanguageData.ControlList.Add(inputControl.ToControl());
            }

            reqSetLanguageData.Screen = new Screen();
            reqSetLanguageData.Screen.ID = this.m_ScreenResource.ID;
            reqSetLanguageData.Screen.Message = this.m_ScreenResource.Message;
            reqSetLanguageData.Screen.ShortMessage = this.m_ScreenResource.ShortMessage;
            // Exactly one link button is always written, so the resource's LinkButton must not be
            // null.
            reqSetLanguageData.Screen.LinkButtonList = new LinkButtonList();
            LinkButton linkButton = new LinkButton();
            linkButton.ID = this.m_ScreenResource.LinkButton.ID;
            linkButton.Name = this.m_ScreenResource.LinkButton.Name;
            reqSetLanguageData.Screen.LinkButtonList.Add(linkButton);

            reqSetLanguageData.Screen.Authentication = new Authentication();
            reqSetLanguageData.Screen.Authentication.Title = this.m_ScreenResource.Title;
            reqSetLanguageData.Screen.Authentication.CustomSetting = new CustomSetting();
            // The custom button converts itself, so CustomButton must not be null here.
            reqSetLanguageData.Screen.Authentication.CustomSetting = this.m_ScreenResource.CustomButton.ToCustomSetting();

            reqSetLanguageData.ScreenList = new ScreenList();
            // A null AnyParameterInputScreens drops the ScreenList element entirely. An empty one
            // sends an empty list.
            if (this.m_ScreenResource.AnyParameterInputScreens != null)
            {
                foreach (AnyParameterScreenResource anyParameterInputScreen in this.m_ScreenResource.AnyParameterInputScreens)
                {
                    reqSetLanguageData.ScreenList.Add(anyParameterInputScreen.ToScreenListScreen());
                }
            }
            else
            {
                reqSetLanguageData.ScreenList = null;
            }

            return reqSetLanguageData;
        }

        /// <summary>
        /// Values are copied only where the source has them, so absent parts keep the resource's
        /// current values. Lists are appended to, so parsing twice into the same object duplicates
        /// its controls and screens.
        /// </summary>
        public void Parse(ReqSetLanguageData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (source.SpecifiedLanguage != null)
            {
                // int.Parse throws on non-numeric text, and the cast accepts any integer.
                this.m_ScreenResource.Language = (PanelLanguage)int.Parse(source.SpecifiedLanguage);
            }
            //ControlList tags
            if (source.ControlList != null)
            {
                if (source.ControlList.Control != null)
                {
                    foreach (IF.ReqSetLanguageDataNS.Control control in source.ControlList.Control)
                    {
                        // Every received control becomes a text-box resource, whatever kind it
                        // was.
                        InputControlResource inputControl = new InputControlResource(InputControlType.TextBoxControl);
                        inputControl.ToControl(control);
                        this.m_ScreenResource.InputControls.Add(inputControl);
                    }
                }
            }

            if (source.Screen != null)
            {
                if (source.Screen.ID != null)
                {
                    this.m_ScreenResource.ID = source.Screen.ID;
                }
                if (source.Screen.Message != null)
                {
                    this.m_ScreenResource.Message = source.Screen.Message;
                }
                if (source.Screen.ShortMessage != null)
                {
                    this.m_ScreenResource.ShortMessage = source.Screen.ShortMessage;
                }
                if (source.Screen.LinkButtonList != null)
                {
                    // Only the first link button is read, and an empty array throws
                    // IndexOutOfRangeException.
                    if (source.Screen.LinkButtonList.LinkButton != null)
                    {
                        this.m_ScreenResource.LinkButton.ID = source.Screen.LinkButtonList.LinkButton[0].ID;
                        this.m_ScreenResource.LinkButton.Name = source.Screen.LinkButtonList.LinkButton[0].Name;
                    }
                }
                if (source.Screen.Authentication != null)
                {
                    if (source.Screen.Authentication.Title != null)
                    {
                        this.m_ScreenResource.Title = source.Screen.Authentication.Title;
                    }
                    if (source.Screen.Authentication.CustomSetting != null)
                    {
                        this.m_ScreenResource.CustomButton.ToCustomSetting(source.Screen.Authentication.CustomSetting);
                    }
                }
            }

            if (source.ScreenList != null)
            {
                if (source.ScreenList.ScreenListScreen != null)
                {
                    foreach (IF.ReqSetLanguageDataNS.ScreenListScreen screen in source.ScreenList.ScreenListScreen)
                    {
                        // Each screen parses itself into a new resource, which is then appended.
                        AnyParameterScreenResource anyParameterScreenResource = new AnyParameterScreenResource();
                        anyParameterScreenResource.Parse(screen);
                        this.m_ScreenResource.AnyParameterInputScreens.Add(anyParameterScreenResource);
                    }
                }
            }
        }
        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets the AuthenticationScreenResource object.
        /// </summary>
        public AuthenticationScreenResource ScreenResource
        {
            get { return this.m_ScreenResource; }
            set { this.m_ScreenResource = value; }
        }


        /// <summary>
        /// Gets or sets the ReqSetLanguageData object.
        /// </summary>
        public ReqSetLanguageData BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
        #endregion

    }
}
