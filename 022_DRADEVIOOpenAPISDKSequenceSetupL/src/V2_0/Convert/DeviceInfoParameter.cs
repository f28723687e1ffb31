/*
 * Turns a version 2.0 device-information response into the shared SDK DeviceInfo object. The
 * static table lists fifteen rows, each pairing a property path on the response with the
 * same-named property path on DeviceInfo. ToResSdkIF hands that table to CopyValue.CopyTo with the
 * false flag used by every response conversion here. The private constructor means the class is
 * only used through its static method.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetDeviceInfoNS;
using RESSDKIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    class DeviceInfoParameter
    {
        /// <summary>
        /// The left column names the response path and the right column the DeviceInfo path. For
        /// example, the HDD row pairs AppResExtGetDeviceInfo.HDD with DeviceInfo.HDD. Properties
        /// absent from this table are not named to CopyTo.
        /// </summary>
        private static string[,] ResParameterTable = {
            { "AppResExtGetDeviceInfo.DeviceInformation"                  , "DeviceInfo.DeviceInformation"                  },
            { "AppResExtGetDeviceInfo.ScannerInformation"                 , "DeviceInfo.ScannerInformation"                 },
            { "AppResExtGetDeviceInfo.OpenAPIInformation"                 , "DeviceInfo.OpenAPIInformation"                 },
            { "AppResExtGetDeviceInfo.AuthenticationInformation"          , "DeviceInfo.AuthenticationInformation"          },
            { "AppResExtGetDeviceInfo.PanelInformation"                   , "DeviceInfo.PanelInformation"                   },
            { "AppResExtGetDeviceInfo.NetworkInformation"                 , "DeviceInfo.NetworkInformation"                 },
            { "AppResExtGetDeviceInfo.ScanFunctionInformation"            , "DeviceInfo.ScanFunctionInformation"            },
            { "AppResExtGetDeviceInfo.UserContact"                        , "DeviceInfo.UserContact"                        },
            { "AppResExtGetDeviceInfo.SupportFunction"                    , "DeviceInfo.SupportFunction"                    },
            { "AppResExtGetDeviceInfo.HDD"                                , "DeviceInfo.HDD"                                },
            { "AppResExtGetDeviceInfo.AuthenticationDeviceList"           , "DeviceInfo.AuthenticationDeviceList"           },
            { "AppResExtGetDeviceInfo.Capability"                         , "DeviceInfo.Capability"                         },
            { "AppResExtGetDeviceInfo.PrintFunctionInformation"           , "DeviceInfo.PrintFunctionInformation"           },
            { "AppResExtGetDeviceInfo.InputStringLimitation"              , "DeviceInfo.InputStringLimitation"              },
            { "AppResExtGetDeviceInfo.JobLogInformation"                  , "DeviceInfo.JobLogInformation"                  }

        };

        private DeviceInfoParameter()
        {
        }

        public static RESSDKIF.DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // A fresh result is built on every call, so callers never share a DeviceInfo instance
            // across responses.
            RESSDKIF.DeviceInfo result = new RESSDKIF.DeviceInfo();
            new CopyValue().CopyTo(false, ResParameterTable, input, result);
            return result;
        }
    }
}
