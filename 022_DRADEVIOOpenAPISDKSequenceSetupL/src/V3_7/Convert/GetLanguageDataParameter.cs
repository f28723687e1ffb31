using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// Parameters Class for GetLanguageData 3_7
    /// </summary>
    internal class GetLanguageDataParameter
	{
		/// <summary>
		/// HTTP interface prohibited to create instance
		/// </summary>
		private GetLanguageDataParameter()
		{}

		/// <summary>
		/// Create request message from SDK upper layer arguments
		/// </summary>
        public static AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
		{
    		// {Message Request Property, SDK Property}
			string[,] strObject = new string[,]{
					{"AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"}
					};

			// The request carries only the specified language; screen and control data come back
			// in the response.
			AppReqExtGetLanguageData output = new AppReqExtGetLanguageData();   //Output message parameters are set here.
			CopyValue p = new CopyValue();
			// True marks the request direction, so values flow from the SDK request into this
			// message.
			p.CopyTo(true, strObject, input, output);
	        
            return output;
		}

		/// <summary>
		/// Convert response to SDK upper layer arguments
		/// </summary>
		public static ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
		{
    		// {Message Response Property, SDK Property}
			string[,] strObject = new string[,]{
					{"AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage"},
					{"AppResExtGetLanguageData.ControlList"     , "ResGetLanguageData.ControlList"},
					{"AppResExtGetLanguageData.Screen"          , "ResGetLanguageData.Screen"},
					{"AppResExtGetLanguageData.ScreenList"      , "ResGetLanguageData.ScreenList"}
					};

			// The response maps four properties; a property left out of this table stays at its
			// default on the returned object.
			ResGetLanguageData output = new ResGetLanguageData();   //Output message parameters are set here.
			CopyValue p = new CopyValue();
			// False marks the response direction, so values flow from the message into the SDK
			// result using the same column order as the request table.
			p.CopyTo(false, strObject, input, output);

            return output;
		}
	}
}
