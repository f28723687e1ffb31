/*
 * Event arguments carrying a SearchDeviceInfo value and an EndFlg boolean as public fields.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
	public class SearchDeviceEventArgs : System.EventArgs
	{
    	public DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceInfoNS.SearchDeviceInfo SearchDeviceInfo;
    	public bool EndFlg;

		public SearchDeviceEventArgs()
		{
		}
	}
}
