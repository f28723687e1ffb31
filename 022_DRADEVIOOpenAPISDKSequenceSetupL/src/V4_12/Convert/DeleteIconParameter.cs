/*
 * Builds a 4.12 delete-icon request from the SDK request. It hands CopyValue a table that pairs
 * each target field with its source field: registration, icon type, icon and grouping setting.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    internal class DeleteIconParameter
    {

        /// <summary>
        /// Private constructor keeps the class static-only.
        /// </summary>
        private DeleteIconParameter()
        { }

        public static DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon input)
        {
            string[,] ParameterTable = new string[,] {
                {"AppReqExtDeleteIcon.ApplicationRegistration","ReqDeleteIcon.ApplicationRegistration"},
                {"AppReqExtDeleteIcon.IconType","ReqDeleteIcon.IconType"},
                {"AppReqExtDeleteIcon.Icon","ReqDeleteIcon.Icon"},
                {"AppReqExtDeleteIcon.ApplicationGroupingSetting","ReqDeleteIcon.ApplicationGroupingSetting"}
            };
            // A fresh message is created on every call, so nothing carries over between requests.
            DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon output = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon();

            CopyValue clConvert = new CopyValue();
            clConvert.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
