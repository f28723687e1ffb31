namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetIconNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetIconNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;

    /// <summary>
    /// Static-only converter. The private constructor blocks instances, and each call builds a
    /// fresh result object.
    /// </summary>
    class GetIconParameter
    {
        /// <summary>
        /// The constructor
        /// </summary>
        private GetIconParameter()
        {
        }

        /// <summary>
        /// To convert the internal collection variable of SDK to objects for Message.
        /// </summary>
        /// <param name="input">It is an internal collection variable of SDK.</param>
        /// <returns>It is an object for Message.</returns>
        public static AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
        {
            // Each row pairs a message-side name with an SDK-side name as "Type.Member". Both
            // request directions use the same order, message first, so a new field needs one row
            // here.
            string[,] copyTable = {
                {"AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration"},
                {"AppReqExtGetIcon.IconType", "ReqGetIcon.IconType"},
                {"AppReqExtGetIcon.Icon", "ReqGetIcon.Icon"},
                {"AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting"},
            };
            AppReqExtGetIcon result = new AppReqExtGetIcon();

            // The first argument is true for requests and false for responses. The table layout
            // stays the same either way.
            new CopyValue().CopyTo(true, copyTable, input, result);

            return result;
        }

        /// <summary>
        /// To convert the external output variable of SDK in the object for Message.
        /// </summary>
        /// <param name="input">It is an object for Message.</param>
        /// <returns>It is an internal collection variable of SDK.</returns>
        public static ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            // Rows in this table name the response fields.
            string[,] copyTable = {
                {"AppResExtGetIcon.IconType", "ResGetIcon.IconType"},
                {"AppResExtGetIcon.Icon", "ResGetIcon.Icon"},
                {"AppResExtGetIcon.Result", "ResGetIcon.Result"},
                {"AppResExtGetIcon.FileName", "ResGetIcon.FileName"},
                {"AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm"},
                {"AppResExtGetIcon.ApplicationGroupingSetting", "ResGetIcon.ApplicationGroupingSetting"}
            };
            ResGetIcon result = new ResGetIcon();

            new CopyValue().CopyTo(false, copyTable, input, result);
            // FileStream has no row in the table, so it is set directly after the copy. Removing
            // this line would leave the icon's file content out of the result.
            result.FileStream = input.FileStream;

            return result;
        }
    }
}
