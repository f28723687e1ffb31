/*
 * Converts a delete-application request from the SDK-side type into the 4.12 message type, and
 * converts the matching message reply back into the SDK-side reply. Both static methods follow the
 * same steps: build a one-row table of property-path pairs, create an empty target, and hand the
 * table, source and target to a new CopyValue, whose CopyTo fills the target. The only constructor
 * is private, so the class is used through its static methods alone.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    using System;

    /// <summary>
    /// Provides DeleteApplicationParameter class.
    /// </summary>
    /// 
    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// constructor 
        /// </summary>
        private DeleteApplicationParameter()
        {
        }

        /// <summary>
        /// ToReq
        /// </summary>
        /// <param name="input">
        /// ReqDeleteApplication instance
        /// </param>
        /// <returns>
        /// AppReqExtDeleteApplication instance
        /// </returns>
        public static MessageSetup4_12Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(
            SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            MessageSetup4_12Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication inp;
            // Each row pairs a path on the message-side type (first column) with a path on the
            // SDK-side type (second column). Only ApplicationRegistration is carried across.
            string[,] targetList = new string[,]
            {
                {"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"}
            };
            inp = new MessageSetup4_12Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();

            // Requests pass true and ToResSdkIF passes false. In both directions the message-side
            // path stays in the first column.
            new CopyValue().CopyTo(true, targetList, input, inp);

            return inp;
      　}

        /// <summary>
        /// ToResSdk
        /// </summary>
        /// <param name="input">
        /// AppResExtDeleteApplication instance 
        /// </param>
        /// <returns>
        ///  ResDeleteApplication instance
        /// </returns>
        public static SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(
            MessageSetup4_12Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {
            string[,] targetList;
            SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication retValue;
            targetList = new string[,]
            {
                {"AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration"},
            };

            retValue =
                new SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();
            // The reply is a newly created object on every call, so the returned value is never
            // one a caller already holds.
            new CopyValue().CopyTo(false, targetList, input, retValue);

            return retValue;
        }
    }
}
