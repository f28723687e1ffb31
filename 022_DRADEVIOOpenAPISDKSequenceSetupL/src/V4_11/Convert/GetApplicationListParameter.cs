/*
 * Static converter from a get-application-list message response to the SDK response. Unlike the
 * older versions, it maps both ApplicationRegistrationList and GeneralApplicationRegistrationList
 * through CopyValue.CopyTo with false.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert {
    internal class GetApplicationListParameter {

        private GetApplicationListParameter() {
        }

        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(
                  DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input) {
            // The second row is what distinguishes this version's table. Both rows put the message
            // class path first and the SDK class path second.
            string[,] ResParameterTable = { 
                                              { 
                                                  "AppResExtGetApplicationList.ApplicationRegistrationList",
                                                  "ResGetApplicationList.ApplicationRegistrationList" 
                                              },
                                              {
                                                  "AppResExtGetApplicationList.GeneralApplicationRegistrationList",
                                                  "ResGetApplicationList.GeneralApplicationRegistrationList"
                                              }
                                          };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList(); 

            CopyValue cp = new CopyValue();
            // Each call fills a fresh response object. Nothing is kept between calls, because both
            // the table and the copier are local.
            cp.CopyTo(false, ResParameterTable, input, ret);

            return ret;

        }


    }
}
