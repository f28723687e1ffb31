namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// <para>Class to request for getting Preview Setting to the specified MFP.</para>
    /// <para>指定されたMFPをプレビュー(スキャン)設定情報の取得を要求する為のクラスです。</para>
    /// </summary>
    /// <remarks>
    /// <para>Class to request for getting Preview Setting to the MFP specified.</para>
    /// <para>指定されたMFPプレビュー(スキャン)設定情報を取得を要求するクラスです。</para>
    /// </remarks>
    public class GetScanPreviewSettingRequest : GetDeviceSettingRequest
    {
        /// <summary>
        /// <para>Constructor to initialize this object.</para>
        /// <para>本クラスを初期化するコンストラクターです。</para>
        /// </summary>
        /// <remarks>
        /// <para>本クラスを初期化します。</para>
        /// </remarks>
        public GetScanPreviewSettingRequest()
        {
            // Selects the scan preview setting for the shared base request; Send relies on it to
            // get a PreviewSettingInfo back.
            DeviceSettingType = DeviceSettingType.ScanPreview;
        }

        /// <summary>
        /// <para>Method to request for getting Preview Setting to the specified MFP.</para>
        /// <para>指定されたMFPをプレビュー(スキャン)設定情報の取得を要求する為のメソッドです。</para>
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
        /// <para>MFP Preview Setting Information.</para>
        /// <para>MFPプレビュー(スキャン)設定情報。</para>
        /// </returns>
        public new PreviewSettingInfo Send(string address, string adminPassword)
        {
            // Throws InvalidCastException if the base call returns anything other than a
            // PreviewSettingInfo.
            return (PreviewSettingInfo)base.Send(address, adminPassword);
        }
    }
}
