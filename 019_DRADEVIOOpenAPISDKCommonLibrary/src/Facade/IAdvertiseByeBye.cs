/*
 * A disposable object that is started and stopped by explicit calls.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	public interface IAdvertiseByeBye : System.IDisposable
	{
		#region IAdvertiseByeBye メンバ
		void Start();
		void Stop();
		void Dispose();
		#endregion
	}
}
