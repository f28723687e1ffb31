/*
 * Builds the version 4.9 delete-icon message request from the SDK request. A four-row table pairs
 * each field under the same member name, and a new CopyValue copies them into a fresh message
 * object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;

using SdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using ConvertSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9;
using MessageIF = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF;
using MessageParams = DRADEVIO.OpenAPISDK.MessageSetup4_9Library;
using ConvertMessage = DRADEVIO.OpenAPISDK.MessageSetup4_9Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    class DeleteIconParameter
    {
        private DeleteIconParameter() { }

        public static MessageParams.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon ToReqMessage(SdkIF.ReqDeleteIconNS.ReqDeleteIcon input)
        {
            // The rows carry the registration, icon type, icon and grouping setting.
            string[,] ParameterTable = new string[,]{
            {"AppReqExtDeleteIcon.ApplicationRegistration"	,"ReqDeleteIcon.ApplicationRegistration"},
            {"AppReqExtDeleteIcon.IconType"	,"ReqDeleteIcon.IconType"},
            {"AppReqExtDeleteIcon.Icon"	,"ReqDeleteIcon.Icon"},
            {"AppReqExtDeleteIcon.ApplicationGroupingSetting"	,"ReqDeleteIcon.ApplicationGroupingSetting"}};

            MessageParams.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon output
                = new MessageParams.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon();

            CopyValue copyValue = new CopyValue();
            // The flag is true for the SDK-to-message direction, matching the other request
            // converters.
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
