/*
 * Static converter from the SDK set-icon request to its message class. Six members, from
 * ApplicationRegistration through theSignedForm, are mapped by a path table through
 * CopyValue.CopyTo with true. FileStream is then assigned directly, outside the table. The table
 * is built per call, and the class cannot be instantiated.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    internal class SetIconParameter
    {

        /// <summary>
        /// Private so that only the static method is used.
        /// </summary>
        private SetIconParameter()
        {
        }


        /// <summary>
        /// ReqSetIconをMessage I/Fデータクラスに変換する。
        /// </summary>
        /// <param name="input">ReqSetIconクラス</param>
        /// <returns>SetIconクラス</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon input)
        {
            //変換パラメータテーブルを初期化する
            string[,] ReqParameterTable = {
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
                                              }
                                          };
            // A new message object is created on each call and is filled first by the table and
            // then by the FileStream assignment.
            DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon ret =
                new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon();

            CopyValue cp = new CopyValue();
            // The row order in the table fixes the order in which CopyTo receives the pairs.
            // theSignedForm is named exactly as it appears on both classes.
            cp.CopyTo(true, ReqParameterTable, input, ret);

            // FileStream is not in the table; it is set here by plain assignment from the input.
            // If input is null, the conversion fails here at the latest with a
            // NullReferenceException.
            ret.FileStream = input.FileStream;



            return ret;

        }


    }
}
