/*
 * Converts a ReqSetIcon request into the AppReqExtSetIcon message. Seven properties are mapped
 * through a path table given to CopyValue.CopyTo, and FileStream is then assigned directly. The
 * private constructor limits the class to its static method.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using AppReqExtIcon = DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class SetIconParameter
    {
        private SetIconParameter()
        {
        }

        public static AppReqExtIcon ToReqMessage(ReqSetIcon input)
        {
            // Rows follow the same output-then-input column order as the device-setting table.
            // Each row repeats the property name unchanged on both sides, including theSignedForm.
            string[,] arrCoresspoinding = new string[,]
            {
                {
                    "AppReqExtSetIcon.ApplicationRegistration",
                    "ReqSetIcon.ApplicationRegistration"
                },
                {
                    "AppReqExtSetIcon.IconType",
                    "ReqSetIcon.IconType"
                },
                {
                    "AppReqExtSetIcon.ApplicationLogoIcon",
                    "ReqSetIcon.ApplicationLogoIcon"
                },
                {
                    "AppReqExtSetIcon.CommonIcon",
                    "ReqSetIcon.CommonIcon"
                },
                {
                    "AppReqExtSetIcon.FileName",
                    "ReqSetIcon.FileName"
                },
                {
                    "AppReqExtSetIcon.theSignedForm",
                    "ReqSetIcon.theSignedForm"
                },
                {
                    "AppReqExtSetIcon.GroupIcon",
                    "ReqSetIcon.GroupIcon"
                },
            };

            AppReqExtIcon output = new AppReqExtIcon();

            new CopyValue().CopyTo(true, arrCoresspoinding, input, output);

            // FileStream has no row in the table. This assignment, made after CopyTo, is what
            // carries it to the output.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
