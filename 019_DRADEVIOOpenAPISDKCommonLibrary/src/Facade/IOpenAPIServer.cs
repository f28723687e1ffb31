/*
 * A disposable server for one application type, started and stopped by explicit calls. It has a
 * settable port and validation flag, and loads application settings from a directory path,
 * returning an int.
 */
using System;


namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public interface IOpenAPIServer : IDisposable
	{
		#region IOpenAPIServer メンバ
		void StartService();
		void StopService();
        int LoadApplicationSettingInfos(string directoryPath);
		#endregion
        #region 属性
		ApplicationType ApplicationType { get;}
        
        int Port { get; set; }

        bool Validate { get; set; }
        #endregion
    }
}
