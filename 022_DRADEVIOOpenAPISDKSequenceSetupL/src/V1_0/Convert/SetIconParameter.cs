/*
 * Converts the set-icon exchange in both directions: ToReqMessage turns an SDK ReqSetIcon into an
 * AppReqExtSetIcon message, and ToResSdkIF turns an AppResExtSetIcon reply into an SDK ResSetIcon.
 * Both copy members through CopyValue using the row tables built in the constructor, with true
 * passed on the request side and false on the response side.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    internal class SetIconParameter
    {
        private string[,] ReqParameterTable;
        private string[,] ResParameterTable;
        public SetIconParameter()
        {
            // The six rows each pair an AppReqExtSetIcon path with the ReqSetIcon path of the same
            // member; FileStream has no row and is handled separately in ToReqMessage.
            ReqParameterTable = new string[6, 2]{
                {"AppReqExtSetIcon.ApplicationRegistration", 
                    "ReqSetIcon.ApplicationRegistration"},
                {"AppReqExtSetIcon.IconType","ReqSetIcon.IconType"},  
                
                {"AppReqExtSetIcon.ApplicationLogoIcon", 
                    "ReqSetIcon.ApplicationLogoIcon"},
                {"AppReqExtSetIcon.CommonIcon","ReqSetIcon.CommonIcon"},  
                {"AppReqExtSetIcon.FileName","ReqSetIcon.FileName"},
                {"AppReqExtSetIcon.theSignedForm","ReqSetIcon.theSignedForm"}
            };
            // Only Icon is carried back from the reply, so ResSetIcon members outside this row
            // keep the values the new object starts with.
            ResParameterTable = new string[1, 2]{
                {"AppResExtSetIcon.Icon","ResSetIcon.Icon"}              
            };

        }
        public AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            AppReqExtSetIcon output = new AppReqExtSetIcon();
            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(true, ReqParameterTable, input, output);

            // FileStream is assigned directly after the table copy, so the message refers to the
            // same object the caller passed in rather than to a converted value.
            output.FileStream = input.FileStream;

            return output;
        }

        public ResSetIcon ToResSdkIF(AppResExtSetIcon input)
        {
            ResSetIcon output = new ResSetIcon();
            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, ResParameterTable, input, output);

            return output;

        }
    }
}
