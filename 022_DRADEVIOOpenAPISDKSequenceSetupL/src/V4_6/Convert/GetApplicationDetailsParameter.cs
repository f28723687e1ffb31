/*
 * Converts GetApplicationDetails data between the SDK interface types and the
 * MessageSetup4_6Library types. ToReqMessage copies the ApplicationRegistration of a request into
 * an AppReqExtGetApplicationDetails. ToResSdkIF merges two replies: it first copies registration,
 * detail settings and license info from an AppResExtGetApplicationDetails, then places each
 * ControlList from an array of AppResExtGetCustomControl replies into the custom setting at the
 * same position. One CopyValue instance serves both steps, so the flag set between them stays on
 * that instance.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetCustomControlNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
	//*******************************************************
	// Class Name	: GetApplicationDetailsParameter
	// 
	// Class Form	: internal class
	// 
	// Function Outline: GetApplicationDetails用の値変換を行うクラスです。
	//*******************************************************
	internal class GetApplicationDetailsParameter
	{
		private GetApplicationDetailsParameter(){ }

		/// <summary>
		/// AppReqExtGetApplicationDetailsに変換します。
		/// </summary>
		/// <param name="input">変換元のReqGetApplicationDetails</param>
		/// <returns>変換後AppReqExtGetApplicationDetails</returns>
		public static AppReqExtGetApplicationDetails ToReqMessage(ReqGetApplicationDetails input)
		{
			String[,] ParameterTable = 
			{
				{nameof(AppReqExtGetApplicationDetails)+"."+nameof(AppReqExtGetApplicationDetails.ApplicationRegistration),
					nameof(ReqGetApplicationDetails) +"."+ nameof(ReqGetApplicationDetails.ApplicationRegistration)}

			};

			AppReqExtGetApplicationDetails output = new AppReqExtGetApplicationDetails();

			new CopyValue().CopyTo(true, ParameterTable, input, output);

			return output;
		}

		/// <summary>
		/// ResGetApplicationDetailsに変換します。
		/// </summary>
		/// <param name="input1">変換元のAppResExtGetApplicationDetails</param>
		/// <param name="input2">変換元のAppResExtGetCustomControl</param>
		/// <returns>変換後ResGetApplicationDetails</returns>
		public static ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input1,AppResExtGetCustomControl[] input2)
		{
			// Only these three rows come from input1; the control lists from input2 are added by
			// the code after CopyTo.
			String[,] ParameterTable = 
			{
				{nameof(AppResExtGetApplicationDetails)+"."+nameof(AppResExtGetApplicationDetails.ApplicationRegistration),
					nameof(ResGetApplicationDetails) +"."+ nameof(ResGetApplicationDetails.ApplicationRegistration)},
                {nameof(AppResExtGetApplicationDetails)+"."+nameof(AppResExtGetApplicationDetails.DetailSetting),
					nameof(ResGetApplicationDetails) +"."+ nameof(ResGetApplicationDetails.DetailSetting)},
                {nameof(AppResExtGetApplicationDetails)+"."+nameof(AppResExtGetApplicationDetails.LicenseInfo),
					nameof(ResGetApplicationDetails) +"."+ nameof(ResGetApplicationDetails.LicenseInfo)}

			};

			ResGetApplicationDetails output = new ResGetApplicationDetails();

			// The instance is kept in a variable because the same object is used again below for
			// bOutFlg2 and AToB.
			CopyValue Copy = new CopyValue();
			Copy.CopyTo(false, ParameterTable, input1, output);

            // When input2 is null, the output is exactly what CopyTo produced from input1 and no
            // containers are created.
            if (input2 != null)
            {
                // Each missing level down to CustomSettingList is created empty. The CustomSetting
                // array itself is not created, so if it is null after the copy the loop below does
                // not run, yet the empty containers stay in the output.
                if (output.DetailSetting == null)
                {
                    output.DetailSetting = new DetailSetting();
                }
                if (output.DetailSetting.Scan == null)
                {
                    output.DetailSetting.Scan = new Scan();
                }
                if (output.DetailSetting.Scan.TypeS == null)
                {
                    output.DetailSetting.Scan.TypeS = new TypeS();
                }
                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new IF.Common.DetailSettingNS.CustomSettingList();
                }
                // The loop is bounded by the output's CustomSetting count and by the length of input2,
                // which is read at the same index. Entries are matched by position.
                for (int i = 0; output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null && i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && i < input2.Length; i++)
                {
                    // A null reply entry or null ControlList skips that index, leaving its custom
                    // setting as CopyTo built it. Example: CustomSetting length 3 and input2
                    // length 2 give i = 0 and 1, and index 2 is never touched.
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // The control list is replaced with a fresh one before AToB writes into
                        // it, so values from input1 for this index do not survive.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new IF.Common.CustomSettingNS.ControlList();
                        // Set on the shared instance just before each AToB call and never reset
                        // within this method.
                        Copy.bOutFlg2 = true;
                        object srcvalue = input2[i].ControlList;
                        object distvalue = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // AToB takes the destination by ref; a false return stops the whole
                        // conversion with an InvalidOperationException, and no partial output is
                        // returned.
                        if (!Copy.AToB(srcvalue, ref distvalue))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The result of AToB is cast back to the SDK ControlList, and a Clone of
                        // it is stored in the custom setting.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((IF.Common.CustomSettingNS.ControlList)distvalue).Clone();
                    }
                }
            }
            

            return output;
		}
	}
}
