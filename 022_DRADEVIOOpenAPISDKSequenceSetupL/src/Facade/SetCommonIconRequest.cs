/*
 * Sends common icons for a registered application, either one stream or a list of streams, and
 * builds the icon request body from the base SetIconRequest plus the CommonIcon settings. Both
 * Send overloads clear the NACK state and require the OpenAPI application type. They then get the
 * setup client for the address and pass it this object with the stream or streams; a NACK is
 * stored rather than thrown. ToReqSetIcon sets a fixed file name and adds the CommonIcon element.
 * Its reading overload overwrites CommonIcon only when the source carries that element.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 共通アイコンを設定する要求です (AppReqExtSetIcon for a common icon of the registered
    /// application): the icon's number and how it is registered come from CommonIcon.
    /// </summary>
    public class SetCommonIconRequest : SetIconRequest
    {
        private CommonIcon m_CommonIcon;

        /// <summary>コンストラクタです。</summary>
        public SetCommonIconRequest()
            : base(IconType.Common)
        {
            // Created here so that CommonIcon can be filled in place and the reading overload can
            // convert into it directly.
            m_CommonIcon = new CommonIcon();
        }

        /// <summary>
        /// アイコンを1つ送信します。Returns the number the device gave the icon, or -1 on a NACK
        /// (kept in HasNackError and NackError).
        /// </summary>
        public int Send(string address, string adminPassword, Stream stream)
        {
            m_NackError = null;
            m_HasNackError = false;
            // This check accepts only OpenAPI, whereas the charge setting requests accept only
            // SetupCardAuth.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != CommonLibrary.Facade.ApplicationType.OpenAPI)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }
            SetupClient tc = SetupClientManager.GetSetupClient(address);
            tc.SetClientProtocol(ClientProtocol);
            try
            {
                // The client's return value is passed straight through as the icon number.
                return tc.SetCommonIcon(this, adminPassword, stream);
            }
            catch (CommonLibrary.SDKLibraryNackException e)
            {
                m_NackError = (CommonLibrary.Facade.NackError)e;
                m_HasNackError = true;
                return -1;
            }
        }

        /// <summary>
        /// アイコンを複数送信します (numbered by the device). False on a NACK.
        /// </summary>
        public bool Send(string address, string adminPassword, List<Stream> streams)
        {
            m_NackError = null;
            m_HasNackError = false;
            // Same check as the single-stream overload; a wrong type throws before any stream is
            // sent.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != CommonLibrary.Facade.ApplicationType.OpenAPI)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }
            SetupClient tc = SetupClientManager.GetSetupClient(address);
            tc.SetClientProtocol(ClientProtocol);
            try
            {
                // The whole list goes in one client call, so a NACK gives false for the list as a
                // whole, with no result per stream.
                tc.SetCommonIcon(this, adminPassword, streams);
                return true;
            }
            catch (CommonLibrary.SDKLibraryNackException e)
            {
                m_NackError = (CommonLibrary.Facade.NackError)e;
                m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// <see cref="IF.ReqSetIconNS.ReqSetIcon"/>型のオブジェクトを返します (the common icon part added).
        /// </summary>
        public override IF.ReqSetIconNS.ReqSetIcon ToReqSetIcon()
        {
            // The base builds the shared part first, and this override then adds only what is
            // specific to a common icon.
            IF.ReqSetIconNS.ReqSetIcon ret = base.ToReqSetIcon();
            // The file name is always the literal "CommonIcon" here, whatever streams are sent.
            ret.FileName = "CommonIcon";
            ret.CommonIcon = m_CommonIcon.ToCommonIcon();
            return ret;
        }

        /// <summary>
        /// <see cref="IF.ReqSetIconNS.ReqSetIcon"/>のプロパティをこのクラスのプロパティに反映します。
        /// </summary>
        public override void ToReqSetIcon(IF.ReqSetIconNS.ReqSetIcon source)
        {
            // The base reads the shared fields first; a source without a CommonIcon element keeps
            // the current settings.
            base.ToReqSetIcon(source);
            if (source.CommonIcon != null)
            {
                m_CommonIcon.ToCommonIcon(source.CommonIcon);
            }
        }

        /// <summary>共通アイコンの登録設定</summary>
        public CommonIcon CommonIcon
        {
            get { return m_CommonIcon; }
            set { m_CommonIcon = value; }
        }
    }
}
