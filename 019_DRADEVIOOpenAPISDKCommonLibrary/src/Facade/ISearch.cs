/*
 * A search object whose only member is Dispose, which it declares again beside IDisposable.
 */
using System;


namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public interface ISearch: IDisposable
	{
		#region ISearch メンバ
        void Dispose();
		#endregion
	}
}
