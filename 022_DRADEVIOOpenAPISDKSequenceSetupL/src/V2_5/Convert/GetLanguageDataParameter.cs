using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// Parameters Class for GetLanguageData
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

			// Same single-property request mapping as the newer language data converter, but built
			// against the 2.5 message types.
			AppReqExtGetLanguageData output = new AppReqExtGetLanguageData();   //Output message parameters are set here.
			CopyValue p = new CopyValue();
			// True copies the SDK request into the message.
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

			// Each converter call gets its own result object, so returned results are never shared
			// between calls.
			ResGetLanguageData outParam = new ResGetLanguageData();   //Output message parameters are set here.
			CopyValue p = new CopyValue();
			// False copies from the response message into the SDK result, in the column order of
			// the table.
			p.CopyTo(false, strObject, input, outParam);

            return outParam;
		}
	}
}
