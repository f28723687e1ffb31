/*
 * Converts the set-icon call in both directions. ToReqMessage copies six named request values into
 * a new message, and ToResSdkIF copies the single icon value from the device response into a new
 * SDK result. Both go through CopyValue.CopyTo with a name table, passing true on the request side
 * and false on the response side. Each call builds a new result and a new CopyValue, so nothing
 * carries over between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtSetIconNS;

using REQSDKIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using RESSDKIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    class SetIconParameter
    {
        private string[,] ReqParameterTable = {
            { "AppReqExtSetIcon.ApplicationRegistration"     , "ReqSetIcon.ApplicationRegistration"},
            { "AppReqExtSetIcon.IconType"                    , "ReqSetIcon.IconType"                },
            { "AppReqExtSetIcon.ApplicationLogoIcon"         , "ReqSetIcon.ApplicationLogoIcon"     },
            { "AppReqExtSetIcon.CommonIcon"                  , "ReqSetIcon.CommonIcon"              },
            { "AppReqExtSetIcon.FileName"                    , "ReqSetIcon.FileName"                },
            { "AppReqExtSetIcon.theSignedForm"               , "ReqSetIcon.theSignedForm"           }
        };

        private string[,] ResParameterTable = {
            { "AppResExtSetIcon.Icon"         , "ResSetIcon.Icon" }
        };

        public SetIconParameter()
        {
        }

        public AppReqExtSetIcon ToReqMessage(REQSDKIF.ReqSetIcon input)
        {
            AppReqExtSetIcon result = new AppReqExtSetIcon();
            new CopyValue().CopyTo(true, ReqParameterTable, input, result);
            // The stream is set after CopyTo and outside the table, so it reaches the message
            // directly and this assignment wins over anything CopyTo wrote. A null input throws
            // here at the latest.
            result.FileStream = input.FileStream;
            return result;
        }

        public RESSDKIF.ResSetIcon ToResSdkIF(AppResExtSetIcon input)
        {
            RESSDKIF.ResSetIcon result = new RESSDKIF.ResSetIcon();
            new CopyValue().CopyTo(false, ResParameterTable, input, result);
            return result;
        }
    }
}
