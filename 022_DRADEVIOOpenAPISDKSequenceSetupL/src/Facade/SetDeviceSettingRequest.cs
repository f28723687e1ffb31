/*
 * Abstract base for requests that change a device setting. It records which setting type is being
 * changed and sends the request to a device through a SetupClient. Subclasses add their own
 * setting data by overriding ToReqSetDeviceSetting and calling the base first, so the SettingType
 * field is filled. Send clears the previous NACK state, checks that the client protocol targets
 * the device setting change application, and then passes this object and the admin password to the
 * client. A NACK from the device becomes a false result with the error stored, while every other
 * exception propagates to the caller.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 機器設定応答要求を実行するクラスの抽象クラスです。
    /// </summary>
    public abstract class SetDeviceSettingRequest : SetupAppRequest
    {
        /// <summary>
        /// 機器設定種別をあらわすフィールドです。 
        /// </summary>
        private DeviceSettingType m_SettingType;
        /// <summary>
        /// 機器設定要求をあらわすXMLの構造体のフィールドです。
        /// </summary> 
        private ReqSetDeviceSetting m_BaseObject;

        #region 生成と破棄
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="settingType">機器設定種別。</param>
        public SetDeviceSettingRequest(DeviceSettingType settingType)
        {            
            // Fixes the message name for every subclass; the value is kept in a field inherited
            // from SetupAppRequest.
            this.m_MessageName = "AppReqExtSetDeviceSetting";           
            this.m_SettingType = settingType;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 要求を送信します。
        /// </summary>
        /// <param name="address">要求送信先のIPアドレスまたはホスト名。</param>
        /// <param name="adminPassword">管理者パスワード。</param>
        /// <returns>結果を返します。<br />
        /// <c>true</c> : 送信正常終了<br />
        /// <c>false</c> : NACKを取得した時(<see cref="SetupAppRequest.HasNackError"/>を確認して要因を確認してください)</returns>
        /// <exception cref="InvalidOperationException"> ClientProtocolプロパティ(<see cref="SetupMessageRequest.ClientProtocol"/>)のファンクションバージョン(<see cref="ClientProtocol.FunctionVersion"/>)のアプリケーションタイプ(<see cref="FunctionCollection.ApplicationType"/>)が<see cref="ApplicationType.App_DeviceSettingChangeApplicationService"/>ではない場合スローされます。</exception>
        /// <exception cref="CommonLibrary.SDKLibraryMessageFactoryCreateFormatIllegalException"> メッセージファクトリの生成が失敗した場合、もしくはNACKを正常に解析できなかった場合スローされます。</exception>
        /// <exception cref="CommonLibrary.SDKLibraryFileException"> ファイル処理に失敗した場合スローされます。</exception>
        /// <exception cref="CommonLibrary.SDKLibraryLoggerFileOpenFailException"> ログファイル生成失敗時にスローされます。</exception>
        /// <exception cref="CommonLibrary.SDKLibraryIllegalException"> 設定ファイルのパース処理に失敗した場合スローされます。</exception>
        /// <exception cref="CommonLibrary.SDKLibraryResponseAnalysisException"> 応答解析に失敗した場合スローされます。</exception>
        /// <exception cref="CommonLibrary.SDKLibraryMessageFactoryCreateFormatException"> メッセージの生成に失敗した場合スローされます。</exception>
        /// <exception cref="CommonLibrary.SDKLibraryCreateRequestException"> リクエスト生成に失敗した場合スローされます。</exception>
        /// <exception cref="CommonLibrary.SDKLibraryInvokeException"> Invoke要求の実行に失敗した場合(レスポンスがHTTPステータスコード400以外のエラーだった場合)スローされます。(アプリケーション機能バージョンが存在しない/モデル名が「C224\C284\C364」場合も含む)</exception>
        /// <exception cref="CommonLibrary.SDKLibraryInvokeWithResponseStringReturnException">アプリケーション機能バージョンが存在しない/モデル名が「C224\C284\C364」場合、Invoke要求の実行に失敗した場合(レスポンスがHTTPステータスコード400以外のエラーだった場合)にスローされます。</exception>
        public bool Send(string address, string adminPassword)
        {
            // Clearing first means a successful Send never reports a NACK left over from an
            // earlier call on the same object.
            this.m_NackError = null;
            this.m_HasNackError = false;

            // This check runs before any client is obtained, so a wrong application type fails
            // without contacting the device.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.App_DeviceSettingChangeApplicationService)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            // A client is looked up for the given address and receives this request's
            // ClientProtocol before the setting call is made.
            SetupClient target = SetupClientManager.GetSetupClient(address);
            target.SetClientProtocol(this.ClientProtocol);
            try
            {
                // Only SDKLibraryNackException is caught here. Any other failure leaves
                // m_HasNackError false and surfaces as an exception.
                target.SetDeviceSetting(this, adminPassword);
                return (true);
            }
            catch (SDKLibraryNackException nackEx)
            {
                // The exception is converted to NackError by cast and kept, so the cause can be
                // inspected after a false return.
                this.m_NackError = (NackError)nackEx;
                this.m_HasNackError = true;
                return (false);
            }
        }

        /// <summary>
        /// 【仮想メソッド】<see cref="ReqSetDeviceSetting"/>型のオブジェクトを返します。
        /// </summary>
        /// <returns><see cref="ReqSetDeviceSetting"/>型のオブジェクトを返します。</returns>
        public virtual ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting target = new ReqSetDeviceSetting();
            // The setting type is written as its integer in decimal text, and a fresh structure is
            // built on each call.
            target.SettingType = ((int)this.m_SettingType).ToString();
            return (target);
        }

        /// <summary>
        /// 【仮想メソッド】<see cref="ReqSetDeviceSetting"/>のプロパティをこのクラスのプロパティに反映します。
        /// </summary>
        /// <param name="source"><see cref="ReqSetDeviceSetting"/>型のオブジェクト</param>
        public virtual void ToReqSetDeviceSetting(ReqSetDeviceSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.SettingType != null)
            {
                // int.Parse throws on non-numeric text. The cast stores any integer even when
                // DeviceSettingType has no matching member, and a null SettingType keeps the
                // current value.
                this.m_SettingType = (DeviceSettingType)int.Parse(source.SettingType);
            }
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 機器設定種別を取得・設定します。 
        /// </summary>
        public DeviceSettingType DeviceSettingType
        {
            get
            {
                return this.m_SettingType;
            }
            set
            {
                this.m_SettingType = value;
            }
        }

        /// <summary>
        /// <br />[Get/Set 可能]
        /// <para>機器設定要求をあらわすXMLの構造体を取得・設定します。</para>
        /// </summary>
        public ReqSetDeviceSetting BaseObject
        {
            get
            {
                return m_BaseObject;
            }
            // Stored on its own: ToReqSetDeviceSetting builds a new structure on each call rather
            // than returning this one.
            set
            {
                m_BaseObject = value;
            }
        }
        #endregion
    }
}
