/*
 * Provides the base event data for Setup device reports. It passes the reporting device's IP
 * address and MAC address to the common base class, along with a function version converted from
 * the Setup message form into the common library form.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using CommonFacade = DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Setup アプリケーション APIメッセージの通知イベントのデータを提供します。このクラスは、通知イベントハンドラにより参照されます。
    /// </summary>
    public abstract class SetupDevReportEventArgs : CommonFacade.DevReportEventArgs
    {
        #region コンストラクタ・デストラクタ
        /// <summary>
        /// SetupDevReportEventArgsの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="ipAddress">通知元デバイスIPv4、IPv6アドレスを文字列表で指定します。IPv6アドレスには、ゾーンIDを含めないでください。指定できる文字列は、IPv4: 高位オクテット.低位オクテット.高位オクテット.底位オクテットで表した文字列。IPv6: 全長(xxxx.xxxx.xxxx.xxxx.xxxx.xxxx.xxxx.xxxx)及び一部省略(x0の2進表記はit0に省略&位置情報は残す(1234.0567→1234.567)、0の連続はゼロ圧縮)のいずれかで表した文字列を指定します。</param>
        /// <param name="macAddress">通知元デバイスが持つ任意のネットワークインターフェースのMACアドレスを文字列表で指定します。指定できる文字列は、xx:xx:xx:xx:xx:xxで表した16進数6バイトの文字列を指定します。</param>
        /// <param name="functionVersion">通知元デバイスの機能バージョンを指定します。</param>
        public SetupDevReportEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion)
            : base(ipAddress, macAddress, ToFunctionVersion(functionVersion))
        {
        }
        #endregion
        /// <summary>
        /// Runs while the constructor arguments are evaluated, so a null source throws
        /// ArgumentNullException before the base constructor starts. ApplicationType, Major and
        /// Minor are read with int.Parse: "1" and "2" give Major 1 and Minor 2, and non-numeric
        /// text throws. Special is copied as it is.
        /// </summary>
        static CommonFacade.FunctionVersion ToFunctionVersion(FunctionVersion source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            CommonFacade.FunctionVersion functionVersion = new CommonFacade.FunctionVersion();
            functionVersion.ApplicationType = (CommonFacade.ApplicationType)int.Parse(source.ApplicationType);
            functionVersion.Major = int.Parse(source.Major);
            functionVersion.Minor = int.Parse(source.Minor);
            functionVersion.Special = source.Special;
            return functionVersion;
        }
    }
}
