/*
 * Static converter from a get-application-list message response to the SDK response. It maps only
 * ApplicationRegistrationList through CopyValue.CopyTo with false.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert {
    internal class GetApplicationListParameter {

        /// <summary>
        /// The private constructor blocks instantiation, so the static method is the only entry
        /// point.
        /// </summary>
        private GetApplicationListParameter() {
                    }


        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(
                DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input) {
            // The table is rebuilt on each call rather than kept in a field, so calls share no
            // state.
            string[,] ResParameterTable = {
                                              {
                                                  "AppResExtGetApplicationList.ApplicationRegistrationList",
                                                  "ResGetApplicationList.ApplicationRegistrationList"
                                              }
                                          };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();
            //変換関数

            CopyValue cp = new CopyValue();
            cp.CopyTo(false, ResParameterTable, input, ret);

            return ret;
        }


    }
}
