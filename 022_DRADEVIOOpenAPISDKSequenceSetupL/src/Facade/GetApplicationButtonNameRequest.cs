/*
 * Builds and sends the request for a device's custom application setting, and turns the reply into
 * SDK objects. Both Send overloads clear the nack state and require the protocol's ApplicationType
 * to be OpenAPI. They then fetch a SetupClient for the address and give it this object's
 * ClientProtocol before calling it. The one-argument overload returns a plain button name. The
 * two-argument overload may first replace the stored PanelButtonType, then passes this request to
 * the client. ToReqGetCustomApplicationSetting and Parse carry PanelButtonType to and from the
 * wire object as a decimal integer string, and ToGetCustomApplicationSettingInfo maps a reply into
 * a collection.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Classes that specify the method attributes to get the custom application settings
    /// 得到自定义应用程序设置的方法属性
    /// </summary>
    public class GetApplicationButtonNameRequest : SetupAppRequest
    {

        /// <summary>
        /// The kind to request. It starts as ApplicationListName and changes through Send(address,
        /// kind) with a non-empty kind, through Parse and through the PanelButtonType setter. It
        /// keeps its last value between calls, so an empty kind reuses whatever was set before.
        /// </summary>
        private PanelButtonType m_PanelButtonType;
        private ReqGetCustomApplicationSetting m_BaseObject;

        /// <summary>
        /// Constructor
        /// 构造函数
        /// </summary>
        public GetApplicationButtonNameRequest()
        {
            m_PanelButtonType = PanelButtonType.ApplicationListName;
            // Inherited field, set once here. It does not change when PanelButtonType changes, so
            // every button type uses this one message name.
            m_MessageName = "AppReqExtGetCustomApplicationSetting";
        }

        /// <summary>
        /// Send a request  to get the application button name 
        /// 向请求获得应用程序按钮名称发送
        /// </summary>
        /// <param name="address">The device's IP address</param>
        /// <returns>The AppButton Name</returns>
        public string Send(string address)
        {
            string buttonName = string.Empty;
            // Cleared first so the nack fields describe only this call; otherwise a nack from an
            // earlier call would still show after a later success.
            m_NackError = null;
            m_HasNackError = false;
            // Checked before any client is fetched; any other ApplicationType throws
            // InvalidOperationException naming the value.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.OpenAPI)
            {
                throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }
            // Change the instance from SetupClient to SetupClientNoAuth 
            // SetupClient更改为SetupClientNoAuth 的实例
            SetupClient client = SetupClientManager.GetSetupClient(address);
            client.SetClientProtocol(this.ClientProtocol);
            // Only SDKLibraryNackException is caught. It is recorded in the nack fields and the
            // method returns string.Empty, the initial buttonName. Any other exception reaches the
            // caller.
            try
            {
                // Execute Get application button name with SetupClient class without authentication
                //获取无认证执行应用程序按钮名称SetupClient类
                buttonName = client.GetApplicationButtonName();
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = e;
                m_HasNackError = true;
            }
            return buttonName;
        }

        /// <summary>
        /// Send a request to get the custom application setting
        /// 发送请求以获取自定义应用程序设置
        /// </summary>
        /// <param name="address">The device's IP address</param>
        /// <param name="Kind">The button type</param>
        public ApplicationGroupingSettingInfoCollection Send(string address, string kind)
        {
            m_NackError = null;
            m_HasNackError = false;
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.OpenAPI)
            {
                throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }
            // Change the instance from SetupClient to SetupClientNoAuth 
            // 将实例SetupClient更改为SetupClientNoAuth 
            SetupClient client = SetupClientManager.GetSetupClient(address);
            // A null or empty kind leaves m_PanelButtonType as it was. Otherwise Enum.Parse
            // accepts a member name, matched case-sensitively, or a numeric string. An unknown
            // name throws ArgumentException before SetClientProtocol runs.
            if (!string.IsNullOrEmpty(kind))
            {
                m_PanelButtonType = (PanelButtonType)Enum.Parse(typeof(PanelButtonType), kind);
            }
            client.SetClientProtocol(this.ClientProtocol);
            try
            {
                // Execute Get application button name with SetupClient class without authentication
                return client.GetApplicationButtonName(this);
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = e;
                m_HasNackError = true;
                // On a nack the caller gets null rather than an empty collection, with
                // m_HasNackError set.
                return null;
            }
        }

        /// <summary>
        /// Create the ReqGetCustomApplicationSetting object to sent.
        /// 创建要发送的ReqGetCustomApplicationSetting对象。
        /// </summary>
        /// <returns>The ReqGetCustomApplicationSetting object created</returns>
        public IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting ToReqGetCustomApplicationSetting()
        {
            IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting req = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting();
            // Sends the enum's underlying integer in decimal, not its name; this is the form Parse
            // and ToGetCustomApplicationSettingInfo read back with int.Parse.
            req.Kind = ((int)m_PanelButtonType).ToString();
            return req;
        }

        /// <summary>
        /// Parse ReqGetCustomApplicationSetting object to set each parameter. 
        /// 解析ReqGetCustomApplicationSetting对象以设置每个参数。
        /// </summary>
        /// <param name="source">ReqGetCustomApplicationSetting object for parsing</param>
        public void Parse(IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // A null or empty Kind keeps the current value. Non-numeric text throws
            // FormatException, and a number outside the enum's members is still cast without
            // error.
            if (!string.IsNullOrEmpty(source.Kind))
            {
                m_PanelButtonType = (PanelButtonType)(int.Parse(source.Kind));
            }
        }

        /// <summary>
        /// Create custom application settings information
        /// 创建自定义应用程序设置信息
        /// </summary>
        /// <param name="source">ReqGetCustomApplicationSetting object for parsing</param>
        /// <returns>The custom application settings information</returns>
        public ApplicationGroupingSettingInfoCollection ToGetCustomApplicationSettingInfo(IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            ApplicationGroupingSettingInfoCollection GetCustomApplicationSetting = new ApplicationGroupingSettingInfoCollection();
            // Only a null Kind is skipped, which gives an empty collection with the default
            // PanelButtonType. An empty string reaches int.Parse and throws FormatException.
            if (source.Kind != null)
            {
                GetCustomApplicationSetting.PanelButtonType = (PanelButtonType)(int.Parse(source.Kind));
                // At most one branch fills the result. ApplicationListName with an AppButton sets
                // only ButtonName, GroupSetting adds group entries, and any other kind returns
                // just the type.
                if (source.AppButton != null && GetCustomApplicationSetting.PanelButtonType == PanelButtonType.ApplicationListName)
                {
                    GetCustomApplicationSetting.ButtonName = source.AppButton.Name;
                }
                else if (GetCustomApplicationSetting.PanelButtonType == PanelButtonType.GroupSetting &&
                    source.ApplicationGroupingSettingList != null &&
                    source.ApplicationGroupingSettingList.ArraySize != "0" &&
                    source.ApplicationGroupingSettingList.ApplicationGroupingSetting != null)
                {
                    ApplicationGroupingSetting t;
                    ApplicationInfo ai;
                    ApplicationInfo info;
                    // Reached only when ArraySize is not the literal text "0" and the array is
                    // present. The loop walks the array itself, so the array's length, not
                    // ArraySize, decides how many entries are added.
                    foreach (IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting setting in source.ApplicationGroupingSettingList.ApplicationGroupingSetting)
                    {
                        t = new ApplicationGroupingSetting();
                        t.Enable = OAPConvert.OFFON(setting.Enable);
                        // Null or empty names and numbers are not copied, so t keeps whatever a
                        // new ApplicationGroupingSetting holds.
                        if (!string.IsNullOrEmpty(setting.GroupName))
                        {
                            t.GroupName = setting.GroupName;
                        }
                        if (!string.IsNullOrEmpty(setting.GroupNo))
                        {
                            t.GroupNo = setting.GroupNo;
                        }
                        if (setting.ApplicationRegistrationList != null &&
                            setting.ApplicationRegistrationList.ApplicationRegistration != null)
                        {
                            foreach (IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration info1 in setting.ApplicationRegistrationList.ApplicationRegistration)
                            {
                                ai = new ApplicationInfo();
                                // int.Parse throws FormatException on a non-numeric No, which ends
                                // the whole conversion with no partial collection returned.
                                ai.No = int.Parse(info1.No);
                                t.ApplicationInfos.Add(ai);
                            }
                        }
                        if (setting.GeneralApplicationRegistrationList != null &&
                            setting.GeneralApplicationRegistrationList.ApplicationRegistration != null)
                        {
                            // General registrations go to SpecialApplicationInfos, kept apart from
                            // the ApplicationInfos filled above.
                            foreach (IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration info2 in setting.GeneralApplicationRegistrationList.ApplicationRegistration)
                            {
                                info = new ApplicationInfo();
                                info.No = int.Parse(info2.No);
                                t.SpecialApplicationInfos.Add(info);
                            }
                        }
                        GetCustomApplicationSetting.Add(t);
                    }
                }
            }
            return GetCustomApplicationSetting;
        }

        /// <summary>
        /// button type
        /// 按钮类型
        /// </summary>
        public PanelButtonType PanelButtonType
        {
            get { return m_PanelButtonType; }
            set { m_PanelButtonType = value; }
        }

        public ReqGetCustomApplicationSetting BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
