/*
 * Static converter from a get-application-list message response to the SDK response. It maps only
 * ApplicationRegistrationList through CopyValue.CopyTo with false.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert {
    internal class GetApplicationListParameter {

        /// <summary>
        /// The private constructor leaves the static method as the only way to use the class.
        /// </summary>
        private GetApplicationListParameter() {
                    }


        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(
                DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input) {
            //変換パラメータテーブルを初期化する
            string[,] ResParameterTable = {
                                              {
                                                  "AppResExtGetApplicationList.ApplicationRegistrationList",
                                                  "ResGetApplicationList.ApplicationRegistrationList"
                                              }
                                          };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();

            CopyValue cp = new CopyValue();
            // The table is local, so each call uses its own copy and no state is kept between
            // calls.
            cp.CopyTo(false, ResParameterTable, input, ret);

            return ret;
        }


    }
}
