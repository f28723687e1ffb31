/*
 * Converts a ReqSetApplicationDetails request into two 4.0 messages. CopyValue fills the
 * application-details message from a path table, and one custom-control message is built per
 * custom setting under DetailSetting.Scan.TypeS. Both outputs are ref parameters, so the caller
 * receives whatever objects are created here.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
	internal class ChangeApplicationDetailsParameter
	{
		private ChangeApplicationDetailsParameter()
		{
		}

		public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output1,
			ref AppReqExtSetCustomControl[] output2)
		{
			var ParameterTable = new string[,]
			{
				{ "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" },
				{ "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" }
			};

			// A caller-supplied output1 is filled in place; a new one is created only when it is
			// null.
			if (output1 == null)
				output1 = new AppReqExtSetApplicationDetails();

			CopyValue cv = new CopyValue();
			cv.CopyTo(true, ParameterTable, input, output1);

			// If any link in this chain is null, output2 is left exactly as the caller passed it.
			if (input.DetailSetting != null &&
				input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null &&
				input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
				input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
			{
				output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
				for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
				{
					// A setting without a ControlList leaves a null slot, so three settings with
					// the middle one lacking controls give [message, null, message].
					if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
					{
						output2[i] = new AppReqExtSetCustomControl();

						cv.bOutFlg = true;

						object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
						object targetControlList = output2[i].ControlList;
						// A failed conversion throws after output1 and earlier entries have
						// already been written.
						if (cv.AToB(sourceControlList, ref targetControlList) != true) throw (new System.InvalidOperationException("AToB Error"));
						output2[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS.ControlList) targetControlList).Clone();
					}
				}
			}
		}
	}
}
