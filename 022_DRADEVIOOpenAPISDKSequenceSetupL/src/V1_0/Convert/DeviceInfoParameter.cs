/*
 * Converts a device-information reply from the message library into the SDK's DeviceInfo object by
 * handing a name-pair table to CopyValue.CopyTo. The constructor builds the table once per
 * instance. Each ToResSdkIF call then creates a fresh DeviceInfo and a fresh CopyValue, so calls
 * on one instance share only the table.
 */
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    /// <summary>
    /// GetDeviceInfo Convert。
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// ResGetDeviceInfo の ConvertTable。
        /// </summary>
        private string[,] ResParameterTable;

        public DeviceInfoParameter()
        {
            // Thirteen rows in two columns: column 0 holds the message-side path and column 1 the
            // SDK-side path, each written as type name dot member name. A member added to both
            // types needs a matching row here before the conversion names it.
            ResParameterTable = new string[,] {
            {"AppResExtGetDeviceInfo.DeviceInformation"                         ,"DeviceInfo.DeviceInformation"                                     },
            {"AppResExtGetDeviceInfo.ScannerInformation"                        ,"DeviceInfo.ScannerInformation"                                    },
            {"AppResExtGetDeviceInfo.OpenAPIInformation"                        ,"DeviceInfo.OpenAPIInformation"                                    },
            {"AppResExtGetDeviceInfo.AuthenticationInformation"                 ,"DeviceInfo.AuthenticationInformation"                             },
            {"AppResExtGetDeviceInfo.PanelInformation"                          ,"DeviceInfo.PanelInformation"                                      },
            {"AppResExtGetDeviceInfo.NetworkInformation"                        ,"DeviceInfo.NetworkInformation"                                    },
            {"AppResExtGetDeviceInfo.ScanFunctionInformation"                   ,"DeviceInfo.ScanFunctionInformation"                               },
            {"AppResExtGetDeviceInfo.UserContact"                               ,"DeviceInfo.UserContact"                                           },
            {"AppResExtGetDeviceInfo.SupportFunction"                           ,"DeviceInfo.SupportFunction"                                       },
            {"AppResExtGetDeviceInfo.HDD"                                       ,"DeviceInfo.HDD"                                                   },
            {"AppResExtGetDeviceInfo.AuthenticationDeviceList"                  ,"DeviceInfo.AuthenticationDeviceList"                              },
            {"AppResExtGetDeviceInfo.Capabirity"                                ,"DeviceInfo.Capabirity"                                            },
            {"AppResExtGetDeviceInfo.PrintFunctionInformation"                  ,"DeviceInfo.PrintFunctionInformation"                              }
                };
        }

        public DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // 変換先の型（引数は変換先に渡す値）
            DeviceInfo output = new DeviceInfo();
            // A new CopyValue per call means nothing set on it carries over between calls.
            CopyValue copyValue_Instance = new CopyValue();
            // コンバート用テーブルと変換先型と引数の型をCopyToメソッドに渡すと振り分けてくれます
            copyValue_Instance.CopyTo(false, ResParameterTable, input, output);

            return output;
        }

    }
}
