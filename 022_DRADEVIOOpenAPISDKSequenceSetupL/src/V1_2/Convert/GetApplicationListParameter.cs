/*
 * Converts a get-application-list message response into the SDK response class. It keeps a one-row
 * path table built in the constructor and hands it to CopyValue.CopyTo with false. Only the
 * ApplicationRegistrationList member is mapped.
 */
using System;
using System.Collections.Generic;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    internal class GetApplicationListParameter
    {
        /// <summary>
        /// 変換パラメータテーブル
        /// </summary>
        #region ParameterTable
        private string[,] ResParameterTable;
        #endregion

        #region Constructor
        public GetApplicationListParameter()
        {
            //変換パラメータテーブルを初期化する    
            ResParameterTable = new string[,] 
            {
                {"AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList"}
            };
        }
        #endregion

        /// <summary>
        /// AppResExtGetApplicationListをResponce I/Fデータクラスに変換する。
        /// </summary>
        /// <param name="input">AppResExtGetApplicationList</param>
        /// <returns>Responce I/Fデータクラス</returns>
        #region ToResSdkIF
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();

            CopyValue cp = new CopyValue();
            // Anything the message carries beyond ApplicationRegistrationList is left out of the
            // returned object.
            cp.CopyTo(false, ResParameterTable, input, ret);

            return ret;
        }
        #endregion
    }
}
