/*
 * Converts GetAccountMapConfiguration data between the SDK interface types and the
 * MessageSetup4_8Library types. ToReqMessage copies ApplicationRegistration from a
 * ReqGetAccountMapConfiguration into an AppReqExtGetAccountMapConfiguration, and ToResSdkIF copies
 * currency unit, unit size, document size list, scan account form and configuration from the reply
 * into a ResGetAccountMapConfiguration. Each direction builds its own name table for
 * CopyValue.CopyTo, with true for the request and false for the reply.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    //*******************************************************
    // Class Name	: GetAccountMapConfigurationParameter
    // 
    // Class Form	: internal class
    // 
    // Function Outline: GetAccountMapConfiguration用の値変換を行うクラスです。
    //*******************************************************
    internal class GetAccountMapConfigurationParameter
    {
        private GetAccountMapConfigurationParameter() { }
        /// <summary>
        /// AppReqExtGetAccountMapConfigurationに変換します。
        /// </summary>
        /// <param name="input">変換元のReqGetAccountMapConfiguration</param>
        /// <returns>変換後AppReqExtGetAccountMapConfiguration</returns>
        public static AppReqExtGetAccountMapConfiguration ToReqMessage(ReqGetAccountMapConfiguration input)
        {
            // The type part of the second column is a literal string, not nameof, so renaming
            // ReqGetAccountMapConfiguration will not change this key; only the property part
            // follows renames.
            String[,] ParameterTable = 
			{
				{nameof(AppReqExtGetAccountMapConfiguration)+"."+nameof(AppReqExtGetAccountMapConfiguration.ApplicationRegistration),
                    "ReqGetAccoountMapConfiguration" +"."+ nameof(ReqGetAccountMapConfiguration.ApplicationRegistration)}
			};

            AppReqExtGetAccountMapConfiguration output = new AppReqExtGetAccountMapConfiguration();

            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// ResGetAccountMapConfigurationに変換します。
        /// </summary>
        /// <param name="input">変換元のAppResExtGetAccountMapConfiguration</param>
        /// <returns>変換後ResGetAccountMapConfiguration</returns>
        public static ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
        {
            // Five rows, each paired by the same property name on the message and SDK reply types.
            String[,] ParameterTable = 
			{
				{nameof(AppResExtGetAccountMapConfiguration)+"."+nameof(AppResExtGetAccountMapConfiguration.CurrencyUnit),
                    nameof(ResGetAccountMapConfiguration) +"."+ nameof(ResGetAccountMapConfiguration.CurrencyUnit)},
                {nameof(AppResExtGetAccountMapConfiguration)+"."+nameof(AppResExtGetAccountMapConfiguration.UnitSize),
                    nameof(ResGetAccountMapConfiguration) +"."+ nameof(ResGetAccountMapConfiguration.UnitSize)},
                {nameof(AppResExtGetAccountMapConfiguration)+"."+nameof(AppResExtGetAccountMapConfiguration.DocumentSizeList),
                    nameof(ResGetAccountMapConfiguration) +"."+ nameof(ResGetAccountMapConfiguration.DocumentSizeList)},
                {nameof(AppResExtGetAccountMapConfiguration)+"."+nameof(AppResExtGetAccountMapConfiguration.ScanAccountForm),
                    nameof(ResGetAccountMapConfiguration) +"."+ nameof(ResGetAccountMapConfiguration.ScanAccountForm)},
                {nameof(AppResExtGetAccountMapConfiguration)+"."+nameof(AppResExtGetAccountMapConfiguration.Configuration),
                    nameof(ResGetAccountMapConfiguration) +"."+ nameof(ResGetAccountMapConfiguration.Configuration)}

			};

            ResGetAccountMapConfiguration output = new ResGetAccountMapConfiguration();

            // False is the flag passed for the reply direction; nothing is assigned by hand after
            // this copy.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
