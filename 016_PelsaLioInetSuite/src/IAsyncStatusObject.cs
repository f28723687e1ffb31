using System;

namespace PelsaLio.InetSuite
{
	/// <summary>
	/// The state handed through an asynchronous socket call, carrying the exception the call ended with.
	/// </summary>
	internal interface IAsyncStatusObject
	{
		Exception exception
		{
			get;
			set;
		}
	}
}
