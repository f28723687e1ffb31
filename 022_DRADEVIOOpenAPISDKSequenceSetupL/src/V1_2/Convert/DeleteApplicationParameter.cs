/*
 * Converts a delete-application request from the SDK form into the version 1.2 message form, and
 * the matching response back, by handing a fixed table of property paths to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    class DeleteApplicationParameter
    {
        /// <summary>
        /// Each row pairs a message path in column one with an SDK path in column two; each table
        /// has one row, so only ApplicationRegistration is carried.
        /// </summary>
        string[,] ReqParameterTable;
        string[,] ResParameterTable;
        public DeleteApplicationParameter()
        {
            ReqParameterTable = new string[1, 2]{
                {"AppReqExtDeleteApplication.ApplicationRegistration","ReqDeleteApplication.ApplicationRegistration"},
            };
            ResParameterTable = new string[1, 2]{
                {"AppResExtDeleteApplication.ApplicationRegistration","ResDeleteApplication.ApplicationRegistration"},
            };
        }
        public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication output = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
            CopyValue copyValue = new CopyValue();
            // true is passed where the input matches column two, as here; ToResSdkIF passes false
            // because its input matches column one.
            copyValue.CopyTo(true, ReqParameterTable, input, output);
            return output;
        }

        /// <summary>
        /// Builds a new SDK response whose content is whatever CopyTo fills in from the single
        /// mapped row.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ResParameterTable, input, output);
            return output;
        }

    }
}
