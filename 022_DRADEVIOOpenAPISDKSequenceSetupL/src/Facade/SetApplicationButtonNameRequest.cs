/*
 * Sets an application button's name, or its application grouping, on the device at a given
 * address, and converts itself to and from the ReqSetCustomApplicationSetting interface object.
 * Send clears the earlier NACK state, checks that the client protocol is a Setup type, gets a
 * SetupClient for the address and hands this request and the admin password to it. A NACK from the
 * client becomes a false result with the error kept on the request.
 * ToReqSetCustomApplicationSetting writes either the grouping or the button name, chosen by
 * PanelButtonType, and Parse reads them back.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetApplicationButtonNameRequest : SetupAppRequest
    {
        private string m_ButtonName;
        private PanelButtonType m_PanelButtonType;
        private ApplicationGroupingSetting m_ApplicationGroupingSetting;

        /// <summary>
        /// 基本オブジェクト
        /// </summary>
        private ReqSetCustomApplicationSetting m_BaseObject;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetApplicationButtonNameRequest()
        {
            m_ButtonName = string.Empty;
            m_PanelButtonType = PanelButtonType.ApplicationListName;
            m_ApplicationGroupingSetting = null;
            // Fixes the message name that identifies this request.
            this.m_MessageName = "AppReqExtSetCustomApplicationSetting";
        }

        /// <summary>
        /// 送信メソッド
        /// </summary>
        /// <param name="address">IPアドレス</param>
        /// <param name="adminPassword">管理者パスワード</param>
        /// <returns>送信に成功した場合はtrue</returns>
        public bool Send(string address, string adminPassword)
        {
            // Cleared first so that a NACK from an earlier Send is not reported for this one.
            this.m_NackError = null;
            this.m_HasNackError = false;

            // Throws before any client is contacted when the protocol's application type is not
            // Setup.
            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            // SetupClientを取得
            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            // Gets a client per address and applies this request's protocol to it before sending.
            setupClient.SetClientProtocol(ClientProtocol);

            try
            {
                // 送信
                setupClient.SetApplicationButtonName(this, adminPassword);
                // True means no NACK was raised. Exceptions other than SDKLibraryNackException
                // pass straight to the caller.
                return true;
            }
            catch (SDKLibraryNackException nackEx)
            {
                // NACKエラー
                this.m_NackError = (NackError)nackEx;
                this.m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// ReqSetCustomApplicationSettingに変換するメソッド
        /// </summary>
        /// <returns>ReqSetCustomApplicationSetting</returns>
        public ReqSetCustomApplicationSetting ToReqSetCustomApplicationSetting()
        {
            var reqSetCustomApplicationSetting = new ReqSetCustomApplicationSetting();

            // Kind carries the enum's numeric value as text. For example, a value of 1 becomes
            // "1", which Parse turns back with int.Parse.
            reqSetCustomApplicationSetting.Kind = ((int)m_PanelButtonType).ToString();
            // For GroupSetting only the grouping is sent and AppButton is null. If no grouping was
            // set, the request's grouping stays at its default.
            if(m_PanelButtonType == PanelButtonType.GroupSetting)
            {
                if (m_ApplicationGroupingSetting != null)
                {
                    reqSetCustomApplicationSetting.ApplicationGroupingSetting = new IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting();
                    reqSetCustomApplicationSetting.ApplicationGroupingSetting = m_ApplicationGroupingSetting.ToApplicationGroupingSetting();
                }
                reqSetCustomApplicationSetting.AppButton = null;
            }
            else
            {
                // Every other kind sends only the button name, with the grouping cleared.
                reqSetCustomApplicationSetting.AppButton = new AppButton();
                reqSetCustomApplicationSetting.AppButton.Name = m_ButtonName;
                reqSetCustomApplicationSetting.ApplicationGroupingSetting = null;
            }
            return reqSetCustomApplicationSetting;
        }
        
        /// <summary>
        /// ReqSetCustomApplicationSettingを解析するメソッド
        /// </summary>
        /// <param name="source">解析対象のReqSetCustomApplicationSetting</param>
        public void Parse(ReqSetCustomApplicationSetting source)
        {
            // A null source is rejected rather than leaving the fields half read.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // Each part is read only when present, so parts missing from source leave the current
            // values unchanged.
            if (source.AppButton != null)
            {
                m_ButtonName = source.AppButton.Name;
            }
            if (source.Kind != null)
            {
                // A non-numeric Kind makes int.Parse throw FormatException. A number outside the
                // enum's defined values is still cast without a check.
                m_PanelButtonType = (PanelButtonType)int.Parse(source.Kind);
            }
            if (source.ApplicationGroupingSetting != null)
            {
                // Reuses the grouping object already held and creates one only when there is none.
                if (m_ApplicationGroupingSetting == null)
                {
                    m_ApplicationGroupingSetting = new ApplicationGroupingSetting();
                }
                // Calls the overload that takes the interface object on the kept instance. It is
                // the counterpart of the parameterless conversion used when building the request.
                m_ApplicationGroupingSetting.ToApplicationGroupingSetting(source.ApplicationGroupingSetting);
            }
        }

        /// <summary>
        /// 画面に表示する業務アプリボタンの種類を表す
        /// </summary>
        public PanelButtonType PanelButtonType
        {
            get { return m_PanelButtonType;}
            set { m_PanelButtonType = value; }
        }

        /// <summary>
        /// ボタン名
        /// </summary>
        public string ButtonName
        {
            get { return m_ButtonName; }
            set { m_ButtonName = value; }
        }

        /// <summary>
        /// 基本オブジェクト
        /// </summary>
        public ReqSetCustomApplicationSetting BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }

        /// <summary>
        /// アプリケーション グループの設定情報
        /// </summary>
        public ApplicationGroupingSetting ApplicationGroupingSetting
        {
          // Used by ToReqSetCustomApplicationSetting only when PanelButtonType is GroupSetting.
          get { return m_ApplicationGroupingSetting; }
          set { m_ApplicationGroupingSetting = value; }
        }
    }
}
