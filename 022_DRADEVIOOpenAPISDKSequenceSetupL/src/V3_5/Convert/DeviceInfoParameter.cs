/*
 * Turns a version 3.5 device-information response into the same shared SDK DeviceInfo type that
 * the version 2.0 converter produces. The static table has fifteen rows identical to that
 * converter's. ToResSdkIF passes the table, the input and a new DeviceInfo to CopyValue.CopyTo
 * using the response-side false flag. Only the message library namespace differs, so a field added
 * to one table is not picked up by the other.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetDeviceInfoNS;
using RESSDKIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    class DeviceInfoParameter
    {
        /// <summary>
        /// Each row reads left to right as response path, then DeviceInfo path. For example, the
        /// JobLogInformation row pairs AppResExtGetDeviceInfo.JobLogInformation with
        /// DeviceInfo.JobLogInformation.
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

        /// <summary>
        /// The method is static and the private constructor means no instance is created; each call
        /// builds its own result and CopyValue.
        /// </summary>
        public static RESSDKIF.DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            RESSDKIF.DeviceInfo result = new RESSDKIF.DeviceInfo();
            new CopyValue().CopyTo(false, ResParameterTable, input, result);
            return result;
        }
    }
}
