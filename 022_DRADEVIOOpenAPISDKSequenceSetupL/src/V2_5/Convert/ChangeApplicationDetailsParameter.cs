/*
 * Fills two request messages for changing application details: the main details message and an
 * array of custom-control messages with one slot per custom setting under Scan.TypeS.
 * ApplicationRegistration and DetailSetting are mapped into output1 through CopyValue.CopyTo
 * first. The same CopyValue instance then converts each setting's ControlList with AToB. Both
 * outputs are ref parameters.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetApplicationDetailsNS;
//>>>V2R4.0対応
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// Application Property Setting Change SetApplicationDetails
    /// </summary>
    internal class ChangeApplicationDetailsParameter
	{
		/// <summary>
		/// private宣言してインスタンス化できないようにする。
		/// </summary>
		private ChangeApplicationDetailsParameter()
		{}

        /// <summary>
        /// EMインタフェース引数からリクエストメッセージ作成
        /// </summary>
        public static void ToReqMessage(ReqSetApplicationDetails		input, 
                                        ref AppReqExtSetApplicationDetails	output1,
                                        ref AppReqExtSetCustomControl[] output2)
        {
    		// {Message Property, SDK Property}
			string[,] strObject = new string[,]{
					{"AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration"},
					{"AppReqExtSetApplicationDetails.DetailSetting"          , "ReqSetApplicationDetails.DetailSetting"}
					};
			//>>>V2R4.0対応
			if (output1 == null)
			{
				// A caller-supplied output1 is filled in place; only a null one is replaced by a
				// new message.
				output1 = new AppReqExtSetApplicationDetails();
			}

            CopyValue p = new CopyValue();
			p.CopyTo(true, strObject, input, output1);

			// カスタムコンパネコントロールの設定値を入れる
			// ０，１，２個の場合がある
			if( input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null )
			{
				// If any link in this chain or the CustomSetting array is null, output2 keeps
				// whatever value the caller passed.
				if( input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null )
				{
                    int i;

					// One slot per custom setting: if the second of three settings has no
					// ControlList, the result is {message, null, message}.
					output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

					for (i=0; i<input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; ++i)
					{
						if( input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null )
						{
							output2[i] = new AppReqExtSetCustomControl();
							// bOutFlg is set to true before each AToB call, in line with the true
							// passed to CopyTo for this request.
							p.bOutFlg = true;
							object inObj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
							// outObj starts as the new message's own ControlList and is passed by
							// ref, so the converted value is read back from outObj, not from
							// output2[i].
							object outObj = output2[i].ControlList;
							// A failed conversion throws, leaving output1 already filled and
							// output2 only partly built.
							if (!p.AToB(inObj, ref outObj))
							{
								// 値コピー時に変換エラーした場合

								// メッセージ作成エラー時の例外処理
								throw new InvalidOperationException("AToB Error");
							}
							// The converted list is cast to the 2.5 message ControlList type and
							// cloned before being stored.
							output2[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetCustomControlNS.ControlList) outObj).Clone();

						}
					}
				}
			}
			//<<<V2R4.0対応
            return;
        }
	}
}
