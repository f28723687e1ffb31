/*
 * Builds a request for the authentication screen's language resources, sends it through a setup
 * client chosen by address, and turns the reply into an AuthenticationScreenResource. Send clears
 * the NACK state, checks that ClientProtocol.FunctionVersion names an authentication application,
 * gives the client this request's protocol and passes the whole request to
 * GetAuthenticationScreenResource. ToReqGetLanguageData builds the outgoing message, which carries
 * only the panel language. ToGetAuthenticationScreenResource maps the reply's language, input
 * controls, screen texts, buttons and extra parameter screens. A NACK raised while sending is
 * stored in the inherited fields, and Send then returns null instead of throwing.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Class to request the information for displaying the certification UI (GetAuthenticationScreenResourceRequest).
    /// </summary>
    public class GetAuthenticationScreenResourceRequest : SetupAppRequest
    {
        /// <summary>
        /// Defaults to English in the constructor and is the only value ToReqGetLanguageData copies
        /// into the outgoing message.
        /// </summary>
        private PanelLanguage m_PanelLanguage;

        /// <summary>
        /// Plain storage behind BaseObject; neither conversion method in this class reads it.
        /// </summary>
        private ReqGetLanguageData m_BaseObject;

        /// <summary>
        /// Constructor
        /// </summary>
        public GetAuthenticationScreenResourceRequest()
        {
            this.m_PanelLanguage = PanelLanguage.English;
            // Sets the inherited message name once for this request type; no member of this class
            // changes it afterwards.
            this.m_MessageName = "AppReqExtGetLanguageData";
        }

        /// <summary>
        /// Send the request message to others.
        /// </summary>
        /// <param name="address">Specify the target address of Send. If specified null in it, send it for local address.</param>
        /// <returns>Result Information of the certification UI (AuthenticationScreenResource). However, return null when NACK was received.</returns>
        public AuthenticationScreenResource Send(string address)
        {
            // Resets the NACK state at the start of every call, so a NACK left by an earlier call
            // is not reported after a later call succeeds.
            this.m_NackError = null;
            this.m_HasNackError = false;

            // Any application type other than Authentication throws InvalidOperationException
            // before a client is fetched, and the offending type is appended to the message.
            if ((this.ClientProtocol.FunctionVersion).ApplicationType != ApplicationType.Authentication)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            // The protocol is handed to the client before the request goes out, so the call runs
            // with this request's protocol settings.
            setupClient.SetClientProtocol(this.ClientProtocol);

            try
            {
                return setupClient.GetAuthenticationScreenResource(this);
            }
            catch (SDKLibraryNackException e)
            {
                // Only SDKLibraryNackException is caught. It is kept as a NackError so callers can
                // inspect it after getting null, and any other exception reaches the caller.
                m_NackError = (NackError)e;
                m_HasNackError = true;
                return null;
            }
        }

        /// <summary>
        /// Convert from GetAuthenticationScreenResourceRequest to ReqGetLanguageData
        /// </summary>
        /// <returns>ReqGetLanguageData that was converted</returns>
        public ReqGetLanguageData ToReqGetLanguageData()
        {
            ReqGetLanguageData reqGetLanguageData = new ReqGetLanguageData();

            // The language is sent as the decimal text of its enum number; a member with value 3,
            // for example, becomes "3".
            reqGetLanguageData.SpecifiedLanguage = ((int)this.m_PanelLanguage).ToString();

            return reqGetLanguageData;
        }

        /// <summary>
        /// Converts GetAuthenticationScreenResource from ResGetLanguageData.
        /// </summary>
        /// <param name="source">ResGetLanguageData for converted</param>
        /// <returns>
        /// The GetAuthenticationScreenResource that was converted
        /// </returns>
        public AuthenticationScreenResource ToGetAuthenticationScreenResource(ResGetLanguageData source)
        {
            // A null reply is the only input rejected outright; every nested part below is checked
            // for null and skipped when absent.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            AuthenticationScreenResource authenticationScreenResource = new AuthenticationScreenResource();

            if (source.SpecifiedLanguage != null)
            {
                // int.Parse throws FormatException on non-numeric text, and a numeric value is
                // cast to PanelLanguage without checking that such a member exists.
                authenticationScreenResource.Language = (PanelLanguage)int.Parse(source.SpecifiedLanguage);
            }

            // Conversion between ResGetLanguageData and AuthenticationScreenResource
            // ControlList
            if (source.ControlList != null && source.ControlList.Control != null)
            {
                foreach (Control item in source.ControlList.Control)
                {
                    // Controls whose Type is null are skipped without error, so the output list
                    // can be shorter than the source list.
                    if (item.Type != null)
                    {
                        InputControlType inputControlType = (InputControlType)int.Parse(item.Type);
                        // Each recognised type gets its own resource class. All of them fill
                        // themselves through ToControl and are added in source order.
                        switch (inputControlType)
                        {
                            case InputControlType.Text:
                                {
                                    TextControlResource control = new TextControlResource();
                                    control.ToControl(item);
                                    authenticationScreenResource.InputControls.Add(control);
                                }

                                break;

                            case InputControlType.Toggle:
                                {
                                    ToggleControlResource control = new ToggleControlResource();
                                    control.ToControl(item);
                                    authenticationScreenResource.InputControls.Add(control);
                                }

                                break;

                            case InputControlType.StringSelection:
                                {
                                    StringSelectionControlResource control = new StringSelectionControlResource();
                                    control.ToControl(item);
                                    authenticationScreenResource.InputControls.Add(control);
                                }

                                break;

                            case InputControlType.SearchString:
                                {
                                    SearchStringControlResource control = new SearchStringControlResource();
                                    control.ToControl(item);
                                    authenticationScreenResource.InputControls.Add(control);
                                }

                                break;

                            case InputControlType.StaticSelection:
                                {
                                    StaticSelectionControlResource control = new StaticSelectionControlResource();
                                    control.ToControl(item);
                                    authenticationScreenResource.InputControls.Add(control);
                                }

                                break;

                            case InputControlType.StaticMultipleSelection:
                                {
                                    StaticMultipleSelectionControlResource control = new StaticMultipleSelectionControlResource();
                                    control.ToControl(item);
                                    authenticationScreenResource.InputControls.Add(control);
                                }

                                break;

                            default:
                                {
                                    // Unrecognised type numbers still produce an entry: a generic
                                    // InputControlResource that keeps the parsed type number, so
                                    // no control with a numeric type is dropped.
                                    InputControlResource control = new InputControlResource((InputControlType)int.Parse(item.Type));
                                    control.ToControl(item);
                                    authenticationScreenResource.InputControls.Add(control);
                                }

                                break;
                        }
                    }
                }
            }

            // Screen
            if (source.Screen != null)
            {
                if (source.Screen.ID != null)
                {
                    authenticationScreenResource.ID = source.Screen.ID;
                }

                if (source.Screen.Message != null)
                {
                    authenticationScreenResource.Message = source.Screen.Message;
                }

                if (source.Screen.ShortMessage != null)
                {
                    authenticationScreenResource.ShortMessage = source.Screen.ShortMessage;
                }

                if (source.Screen.LinkButtonList != null && source.Screen.LinkButtonList.LinkButton != null)
                {
                    // Only the first link button is read, so a present LinkButton list must hold
                    // at least one entry. Its ID and Name are written into the LinkButton object
                    // the resource already exposes.
                    authenticationScreenResource.LinkButton.ID = source.Screen.LinkButtonList.LinkButton[0].ID;
                    authenticationScreenResource.LinkButton.Name = source.Screen.LinkButtonList.LinkButton[0].Name;
                }

                if (source.Screen.Authentication != null)
                {
                    if (source.Screen.Authentication.Title != null)
                    {
                        authenticationScreenResource.Title = source.Screen.Authentication.Title;
                    }

                    if (source.Screen.Authentication.CustomSetting != null)
                    {
                        // A new CustomButtonResource is created only when CustomSetting is
                        // present; otherwise CustomButton keeps whatever value the resource was
                        // constructed with.
                        authenticationScreenResource.CustomButton = new CustomButtonResource();
                        authenticationScreenResource.CustomButton.ID = source.Screen.Authentication.CustomSetting.ID;
                        authenticationScreenResource.CustomButton.Name = source.Screen.Authentication.CustomSetting.Name;
                    }
                }
            }

            // ScreenList
            if (source.ScreenList != null && source.ScreenList.Screen != null)
            {
                foreach (Screen sourceScreen in source.ScreenList.Screen)
                {
                    AnyParameterScreenResource screen = new AnyParameterScreenResource();
                    // Each source screen is parsed by its own AnyParameterScreenResource and
                    // appended, so the output keeps the reply's screen order.
                    screen.Parse(sourceScreen);
                    authenticationScreenResource.AnyParameterInputScreens.Add(screen);
                }
            }

            return authenticationScreenResource;
        }

        /// <summary>
        /// Gets or sets PanelLanguage.
        /// </summary>
        public PanelLanguage PanelLanguage
        {
            // Read by ToReqGetLanguageData at conversion time, so setting it after
            // ToReqGetLanguageData has run does not change a message already built.
            get { return m_PanelLanguage; }
            set { m_PanelLanguage = value; }
        }

        /// <summary>
        /// Gets or sets BaseObject.
        /// </summary>
        public ReqGetLanguageData BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
