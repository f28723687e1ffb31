/*
 * Converts the account map configuration call between the SDK-side types and the 4.6 message
 * types: ToReqMessage builds the outgoing request and ToResSdkIF builds the SDK result from the
 * reply. Each method pairs member names in a two-column table, creates an empty target and lets
 * CopyValue.CopyTo fill it, so the class keeps no state. Its private constructor leaves only the
 * static methods in use.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// Provides GetAccountMapConfigurationParameter class.
    /// </summary>
    internal class
        GetAccountMapConfigurationParameter
    {
        #region コンストラクタ

        /// <summary>
        /// constructor.
        /// </summary>
        private GetAccountMapConfigurationParameter()
        {
        }

        #endregion

        #region 開放抽象メソッド

        /// <summary>
        /// ToReq
        /// </summary>
        /// <param name="input">
        /// ReqGetAccountMapConfiguration instance
        /// </param>
        /// <returns>AppReqExtGetAccountMapConfiguration instance</returns>
        public static MessageSetup4_6Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ToReqMessage(SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
        {
            // Each row pairs a message-side member (first column) with an SDK-side member (second
            // column). Only ApplicationRegistration is listed, so no other member reaches the
            // request through this copy.
            string[,] targetList = new string[,]
            {
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration",
                "ReqGetAccoountMapConfiguration.ApplicationRegistration"},
            };
            MessageSetup4_6Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration inp;

            inp = new MessageSetup4_6Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();

            // The flag is true here, where the SDK object is the source, and false in ToResSdkIF,
            // where the message object is the source. In both directions the table keeps the
            // message side in its first column.
            new CopyValue().CopyTo(true, targetList, input, inp);

            return inp;
        }

        /// <summary>
        /// ToResSdk
        /// </summary>
        /// <param name="input">
        /// AppResExtGetAccountMapConfiguration instance
        /// </param>
        /// <returns>
        ///  ResGetAccountMapConfiguration instance
        /// </returns>
        public static SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ToResSdkIF(MessageSetup4_6Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
        {
            string[,] targetList;
            SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration retValue;
            // Five settings come back from the reply. A member of the result that has no row here
            // stays as the newly created result's constructor left it.
            targetList = new string[,]
            {
                {"AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit"},
                {"AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize"},
                {"AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList"},
                {"AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm"},
                {"AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration"}
                ,
            };
            #endregion

            retValue =
                new SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();
            // False marks the reply as the source of the copy.
            new CopyValue().CopyTo(false, targetList, input, retValue);

            return retValue;
        }
    }
}
