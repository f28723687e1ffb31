using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
    /// <summary>
    /// 複数アプリ登録・削除処理 待機状態情報を保持する抽象クラス
    /// </summary>
    abstract class MultiAppRegisterState
    {
        /// <summary>
        /// MFPの情報
        /// </summary>
        private MfpInfo m_MfpInfo;
        /// <summary>
        /// コールバックメソッド
        /// </summary>
        private AppRequestResultEventHandler m_CallBack;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mfpInfo">MFPの情報</param>
        /// <param name="callback">コールバックメソッド</param>
        public MultiAppRegisterState(MfpInfo mfpInfo, AppRequestResultEventHandler callback)
        {
            // Stored as given, with no null check; both values are read-only after this.
            this.m_MfpInfo = mfpInfo;
            this.m_CallBack = callback;
        }

        /// <summary>
        /// MFPの情報
        /// </summary>
        public MfpInfo MfpInfo
        {
            get { return this.m_MfpInfo; }
        }

        /// <summary>
        /// コールバックメソッド
        /// </summary>
        public AppRequestResultEventHandler CallBack
        {
            get { return this.m_CallBack; }
        }
    }

    /// <summary>
    /// 複数アプリ登録メソッド呼び出しの際の待機状態情報を保持するクラス
    /// </summary>
    class SetAppState : MultiAppRegisterState
    {
        /// <summary>
        /// 登録アプリケーション情報
        /// </summary>
        private ApplicationSetting m_ApplicationSetting;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="applicationSetting">登録アプリケーション情報</param>
        /// <param name="mfpInfo">MFPの情報</param>
        /// <param name="callback">コールバックメソッド</param>
        public SetAppState(ApplicationSetting applicationSetting,
            MfpInfo mfpInfo, AppRequestResultEventHandler callback)
            : base(mfpInfo, callback)
        {
            // The setting to register, kept with the device and callback so the result can be
            // matched to its request.
            this.m_ApplicationSetting = applicationSetting;
        }

        /// <summary>
        /// 登録アプリケーション情報
        /// </summary>
        public ApplicationSetting ApplicationSetting
        {
            get { return m_ApplicationSetting; }
        }
    }
}
