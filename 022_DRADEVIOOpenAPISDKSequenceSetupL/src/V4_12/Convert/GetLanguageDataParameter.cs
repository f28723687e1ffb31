using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Class to convert the response message parameter
    /// </summary>
    internal class GetLanguageDataParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private GetLanguageDataParameter()
        {
        }

        /// <summary>
        /// Converts the request message parameter (own tool type)
        /// </summary>
        /// <param name="input">Request message parameter (message object group type)</param>
        /// <returns>Request message parameter (own tool type)</returns>
        public static MessageSetup4_12Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            // Transferred destination member type          In-out classification   Transferred source member type
            // AppReqExtGetLanguageData
            //      .SpecifiedLanguage                      <3>      <--            ReqGetLanguageData
            //                                                                          .SpecifiedLanguage
            string[,] memberPatrnArray = new string[,]
                        {
                            {"AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"}
                        };

            // Only SpecifiedLanguage is transferred for the request, as listed in the pattern
            // table.
            MessageSetup4_12Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData res = new MessageSetup4_12Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
            CopyValue converter = new CopyValue();
            converter.CopyTo(
                true,
                memberPatrnArray,
                input,
                res);

            return res;
        }

        /// <summary>
        /// Converts the response message parameter (own tool type)
        /// </summary>
        /// <param name="input">Response message parameter (own tool type)</param>
        /// <returns>Response message parameter (message object group type)</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(
            MessageSetup4_12Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            // Transferred destination member type          In-out classification   Transferred source member type
            // ResGetLanguageData
            //      .SpecifiedLanguage                      <2>      <--            AppResExtGetLanguageData
            //                                                                          .SpecifiedLanguage
            //      .ControlList                            <2>      <--            AppResExtGetLanguageData
            //                                                                          .ControlList
            //      .Screen                                 <2>      <--            AppResExtGetLanguageData
            //                                                                          .Screen
            //      .ScreenList                             <2>      <--            AppResExtGetLanguageData
            //                                                                          .ScreenList
            string[,] memberPatrnArray = new string[,]
                        {
                            {"AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage"}, 
                            {"AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList"}, 
                            {"AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen"}, 
                            {"AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList"}, 
                        };

            // Here CopyTo is called with false, unlike the request conversions, and each row lists
            // the device-side member first. Members not named in the table are left at their
            // defaults on the result.
            SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData res = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();
            CopyValue converter = new CopyValue();
            converter.CopyTo(
                false,
                memberPatrnArray,
                input,
                res);

            return res;
        }
    }

}
