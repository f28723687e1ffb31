namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// <para>Class to request for getting Job Log Setting to the specified MFP.</para>
    /// <para>指定されたMFPをジョブログ出力設定の取得を要求する為のクラスです。</para>
    /// </summary>
    /// <remarks>
    /// <para>Class to request for getting Job Log Setting to the MFP specified.</para>
    /// <para>指定されたMFPジョブログ出力設定を取得を要求するクラスです。</para>
    /// </remarks>
    public class GetJobLogSettingRequest : GetDeviceSettingRequest
    {
        /// <summary>
        /// <para>Constructor to initialize this object.</para>
        /// <para>本クラスを初期化するコンストラクターです。</para>
        /// </summary>
        /// <remarks>
        /// <para>本クラスを初期化します。</para>
        /// </remarks>
        public GetJobLogSettingRequest()
        {
            // Selects the job log setting so the base request fetches the matching information
            // type.
            DeviceSettingType = DeviceSettingType.JobLog;
        }

        /// <summary>
        /// <para>Method to request for getting Job Log Setting to the specified MFP.</para>
        /// <para>指定されたMFPをジョブログ出力設定の取得を要求する為のメソッドです。</para>
        /// </summary>
        /// <param name="address">
        /// <para>The string indicating IP Address of destination MFP</para>
        /// <para>送信先MFPのアドレスが格納された文字列</para>
        /// </param>
        /// <param name="adminPassword">
        /// <para>The string indicating administrator password of destination MFP.</para>
        /// <para>送信先MFPを使用する為に、認証に必要なパスワードを指定します。</para>
        /// </param>
        /// <returns>
        /// <para>MFP Job Log Setting Information.</para>
        /// <para>MFPジョブログ出力設定情報。</para>
        /// </returns>
        public new JobLogSettingInfo Send(string address, string adminPassword)
        {
            // The cast holds only if the base Send returns a JobLogSettingInfo for this setting
            // type.
            return (JobLogSettingInfo)base.Send(address, adminPassword);
        }
    }
}
