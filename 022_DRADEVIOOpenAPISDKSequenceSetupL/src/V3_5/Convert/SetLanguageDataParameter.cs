using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    /// <summary>
    /// Parameters Class for SetLanguageData 3_5
    /// </summary>
    internal class SetLanguageDataParameter
	{
		/// <summary>
		/// HTTP interface prohibited to create instance
		/// </summary>
		private SetLanguageDataParameter()
		{}

		/// <summary>
		/// Create request message from SDK upper layer arguments
		/// </summary>
        public static AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
		{
    		// {Message Request Property, SDK Property}
			string[,] strObject = new string[,]{
					{"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"},
					{"AppReqExtSetLanguageData.ControlList"     , "ReqSetLanguageData.ControlList"},
					{"AppReqExtSetLanguageData.Screen"          , "ReqSetLanguageData.Screen"},
					{"AppReqExtSetLanguageData.ScreenList"      , "ReqSetLanguageData.ScreenList"}
					};

			// This version only sends language data, so the class has no response conversion.
			AppReqExtSetLanguageData output = new AppReqExtSetLanguageData();   //Output message parameters are set here.
            CopyValue p = new CopyValue();
            // True selects the request direction; the control list, screen and screen list in the
            // table are copied along with the specified language.
            p.CopyTo(true, strObject, input, output);
            return output;
		}
	}
}
