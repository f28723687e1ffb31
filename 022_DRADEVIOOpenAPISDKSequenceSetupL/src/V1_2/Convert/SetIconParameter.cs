using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// 
    /// <since>2016.11</since>
    /// </summary>
    class SetIconParameter
    {
        /// <summary>
        /// 要求メッセージ項目名称変換テーブル
        /// </summary>
        string[,] ReqParameterTable;
        /// <summary>
        /// 応答メッセージ項目名称変換テーブル
        /// </summary>
        string[,] ResParameterTable;
        /// <summary>
        /// 
        /// <since>2016.11</since>
        /// </summary>
        public SetIconParameter()
        {
            //要求メッセージパラメータ名称テーブルを格納する
            this.ReqParameterTable = new string[,] {
                {"AppReqExtSetIcon.ApplicationRegistration","ReqSetIcon.ApplicationRegistration"},
                {"AppReqExtSetIcon.IconType","ReqSetIcon.IconType"},
                {"AppReqExtSetIcon.ApplicationLogoIcon","ReqSetIcon.ApplicationLogoIcon"},
                {"AppReqExtSetIcon.CommonIcon","ReqSetIcon.CommonIcon"},
                {"AppReqExtSetIcon.FileName","ReqSetIcon.FileName"},
                {"AppReqExtSetIcon.theSignedForm","ReqSetIcon.theSignedForm"}
            };

            //応答メッセージパラメータ名称テーブルを格納する
            this.ResParameterTable = new string[,] {
                {"AppResExtSetIcon.Icon","ResSetIcon.Icon"}
            };
        }
        /// <summary>
        /// リクエストメッセージ生成
        /// </summary>
        /// <param name="input">UI入力値</param>
        /// <returns>APIパラメータ</returns>
        /// <since>2016.11</since>
        public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon input)
        {
            //返却変数定義
            DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon output = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon();

            //変数のコピー
            new CopyValue().CopyTo(true, this.ReqParameterTable, input, output);

            //ファイルストリーム
            output.FileStream = input.FileStream;

            //パラメータ返却
            return output;
        }

        /// <summary>
        /// レスポンスメッセージ生成
        /// </summary>
        /// <param name="input">APIパラメータ</param>
        /// <returns>UI出力値</returns>
        /// <since>2016.11</since>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtSetIconNS.AppResExtSetIcon input)
        {
            //返却変数定義
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon();

            //変数のコピー
            new CopyValue().CopyTo(false, this.ResParameterTable, input, output);

            //パラメータ返却
            return output;
        }

    }
}
