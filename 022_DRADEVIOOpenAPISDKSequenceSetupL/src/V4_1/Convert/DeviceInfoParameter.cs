/*
 * Converts the device information returned by the resident application into the SDK's DeviceInfo
 * object. The private constructor and single static method mean callers use ToResSdkIF directly.
 * That method builds a table of property paths and passes it, with a fresh DeviceInfo, to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    //<summary>
    //装置情報パラメータクラス
    //</summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DeviceInfoParameter()
        {}

        /// <summary>
        /// 装置情報変換処理
        /// </summary>
        /// <param name="input">常駐アプリが取得した装置情報</param>
        /// <returns>SDKの装置情報</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each of the 18 rows pairs a path on the message-library type in the first column
            // with the path on DeviceInfo in the second, and every pair names the same property on
            // both sides. Only the properties listed here are handed to CopyTo, so a property
            // added to either class needs its own row before it can be carried across.
            string[,] ioParameter = {
                {"AppResExtGetDeviceInfo.DeviceInformation"														       ,"DeviceInfo.DeviceInformation"                    },
                {"AppResExtGetDeviceInfo.ScannerInformation"														   ,"DeviceInfo.ScannerInformation"                   },
                {"AppResExtGetDeviceInfo.OpenAPIInformation"														   ,"DeviceInfo.OpenAPIInformation"                   },
                {"AppResExtGetDeviceInfo.AuthenticationInformation"													   ,"DeviceInfo.AuthenticationInformation"            },
                {"AppResExtGetDeviceInfo.PanelInformation"															   ,"DeviceInfo.PanelInformation"                     },
                {"AppResExtGetDeviceInfo.NetworkInformation"														   ,"DeviceInfo.NetworkInformation"                   },
                {"AppResExtGetDeviceInfo.ScanFunctionInformation"													   ,"DeviceInfo.ScanFunctionInformation"              },
                {"AppResExtGetDeviceInfo.UserContact"																   ,"DeviceInfo.UserContact"                          },
                {"AppResExtGetDeviceInfo.SupportFunction"															   ,"DeviceInfo.SupportFunction"                      },
                {"AppResExtGetDeviceInfo.HDD"																		   ,"DeviceInfo.HDD"                                  },
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList"													   ,"DeviceInfo.AuthenticationDeviceList"             },
                {"AppResExtGetDeviceInfo.Capability"																   ,"DeviceInfo.Capability"                           },
                {"AppResExtGetDeviceInfo.PrintFunctionInformation"													   ,"DeviceInfo.PrintFunctionInformation"             },
                {"AppResExtGetDeviceInfo.InputStringLimitation"														   ,"DeviceInfo.InputStringLimitation"                },
                {"AppResExtGetDeviceInfo.JobLogInformation"															   ,"DeviceInfo.JobLogInformation"                    },
                {"AppResExtGetDeviceInfo.AccountMapOperationMethod"													   ,"DeviceInfo.AccountMapOperationMethod"            },
                {"AppResExtGetDeviceInfo.InputDeviceInformation"													   ,"DeviceInfo.InputDeviceInformation"               },
                {"AppResExtGetDeviceInfo.EquippedHardKey"															   ,"DeviceInfo.EquippedHardKey"                      },
            };
            // A new DeviceInfo is created on every call, so each conversion returns its own
            // object, which the caller then owns.
            DeviceInfo output = new DeviceInfo();
            // The response converters in this folder pass false, and the request converters pass
            // true. The column order stays the same either way: message-library path first, SDK
            // path second.
            new CopyValue().CopyTo(false, ioParameter, input, output);
            return output;
        }
    }
}
