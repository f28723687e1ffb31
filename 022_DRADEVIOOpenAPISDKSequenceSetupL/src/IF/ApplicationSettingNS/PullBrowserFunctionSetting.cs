/*
 * Holds the pull-browser function settings as typed values and converts them to and from the
 * PullFunction wire object. ToPullFunction writes four things: the authentication type as its
 * integer text, the application node, the relay-server flag, and the job-notify block. The
 * job-notify block gets the notify server's primary setting with its timeout cleared, but only
 * when notification is enabled. Parse does the reverse: it rejects a null source or a Custom
 * authentication type, and it updates the notify fields only when the source carries a
 * JobNotifySetting. The notify server object is created once in the constructor and is then filled
 * in place by Parse and read by ToPullFunction.
 */
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// <para>[A]PullBrowserFunctionSettingクラス</para>
    /// <para>[B]機  能：PullBrowser機能情報の設定値を管理するクラス</para>
    /// <para>[C]備  考：なし</para>
    /// </summary>
    public class PullBrowserFunctionSetting
    {
        #region メンバ
        /// <summary>
        /// JOB状態通知有効
        /// </summary>
        private bool m_EnableJobNotify;

        /// <summary>
        /// JOB状態通知情報を設定
        /// </summary>
        private ServerSetting m_JobNotifyServer;

        /// <summary>
        /// 認証タイプ
        /// </summary>
        private ApplicationAuthenticationType m_AuthenticationType;

        /// <summary>
        /// アプリケーションノード
        /// </summary>
        private string m_AppNode;

        /// <summary>
        /// リレーサーバー一次認証要否
        /// </summary>
        private bool m_WithRelayServerAuthentication;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>[A]PullBrowserFunctionSettingクラスのコンストラクタ</para>
        /// <para>[B]機  能：PullBrowserFunctionSetting引数無しコンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public PullBrowserFunctionSetting()
        {
            // These defaults describe notification off, no authentication, an empty node and no
            // relay-server authentication. The notify server is created here because Parse fills
            // it in place rather than replacing it, and ToPullFunction reads it whenever
            // notification is on.
            m_EnableJobNotify = false;
            m_JobNotifyServer = new ServerSetting();
            m_AuthenticationType = ApplicationAuthenticationType.None;
            m_AppNode = string.Empty;
            m_WithRelayServerAuthentication = false;
        }
        #endregion

        #region public メソッド
        /// <summary>
        /// <para>[A]ToPullFunctionメソッド</para>
        /// <para>[B]機  能：保持するデータをPullFunctionクラスに設定する</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public PullFunction ToPullFunction()
        {
            // A new PullFunction is built on each call, so repeated calls give separate result
            // objects.
            PullFunction target = new PullFunction();

            // 認証タイプ
            target.AuthenticationType = (((int)m_AuthenticationType)).ToString();
            // アプリケーションノード
            target.AppNode = m_AppNode;

            // JOB状態通知情報
            target.JobNotifySetting = new JobNotifySetting();
            // 有効
            target.JobNotifySetting.Entry = OAPConvert.ONOFF(m_EnableJobNotify);
            // When notification is off, only the Entry flag is written and no protocol setting is
            // created, so the notify server's contents are not sent at all.
            if (m_EnableJobNotify)
            {
                target.JobNotifySetting.OpenAPIProtocolSetting = new OpenAPIProtocolSetting();
                target.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting = m_JobNotifyServer.ToPrimarySetting();
                // The timeout is cleared after conversion, so the primary setting sent for job
                // notification carries no timeout, whatever the notify server holds.
                target.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting.TimeOut = null;
            }

            // リレーサーバー一次認証要否
            target.WithRelayServerAuthentication = OAPConvert.OFFON(m_WithRelayServerAuthentication);

            return target;
        }

        /// <summary>
        /// <para>[A]Parseメソッド</para>
        /// <para>[B]機  能：引数をもとにクラスを構築する</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public void Parse(PullFunction source)
        {
            // Every check that can reject the source (null here, a bad number or Custom below)
            // runs before any field is assigned, so a rejected source leaves this object
            // unchanged.
            if (source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // The text must be a base-10 integer: int.Parse throws for null or non-numeric text.
            // The enum cast does not check that the number names a defined member, so "7" is
            // accepted even when no member has value 7. ToPullFunction writes this same integer
            // text, so a value it produced parses back to the same member.
            ApplicationAuthenticationType authenticationType = (ApplicationAuthenticationType)int.Parse(source.AuthenticationType);
            if (authenticationType == ApplicationAuthenticationType.Custom)
            {
                throw new CommonLibrary.SDKLibraryArgumentException("Custom type is not used. ", "source.AuthenticationType");
            }
            // 認証タイプ
            m_AuthenticationType = authenticationType;
            // アプリケーションノード
            m_AppNode = source.AppNode;

            // JOB状態通知情報
            if (source.JobNotifySetting != null)
            {
                // When the source has no JobNotifySetting, this branch is skipped and the enabled
                // flag and server keep their earlier values rather than being reset.
                m_EnableJobNotify = OAPConvert.ONOFF(source.JobNotifySetting.Entry);
                if (source.JobNotifySetting.OpenAPIProtocolSetting != null
                    && source.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting != null)
                {
                    // The server is filled in place, so JobNotifyServer must hold an instance at
                    // this point; if it was set to null, this call throws.
                    m_JobNotifyServer.Parse(source.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting);
                }
            }

            // リレーサーバ一次認証要否
            m_WithRelayServerAuthentication = OAPConvert.OFFON(source.WithRelayServerAuthentication);
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// JOB状態通知_ノード
        /// </summary>
        public bool EnableJobNotify
        {
            get { return m_EnableJobNotify; }
            set { m_EnableJobNotify = value; }
        }

        /// <summary>
        /// JOB状態通知情報を設定ノード
        /// </summary>
        public ServerSetting JobNotifyServer
        {
            get { return m_JobNotifyServer; }
            // The setter replaces the instance that Parse fills and ToPullFunction reads. A null
            // is accepted, but ToPullFunction then throws whenever notification is enabled.
            set { m_JobNotifyServer = value; }
        }

        /// <summary>
        /// 認証タイプノード
        /// </summary>
        public ApplicationAuthenticationType AuthenticationType
        {
            get { return m_AuthenticationType; }
            set { m_AuthenticationType = value; }
        }

        /// <summary>
        /// アプリケーションノードノード
        /// </summary>
        public string AppNode
        {
            get { return m_AppNode; }
            set { m_AppNode = value; }
        }

        /// <summary>
        /// リレーサーバー一次認証要否
        /// </summary>
        public bool WithRelayServerAuthentication
        {
            get { return m_WithRelayServerAuthentication; }
            set { m_WithRelayServerAuthentication = value; }
        }
        #endregion
    }
}
