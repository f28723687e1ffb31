/*
 * Converts the get-application-details exchange for MessageSetup2_1 in both directions.
 * ToReqMessage copies ApplicationRegistration from the SDK request into a new message request.
 * ToResSdkIF first copies ApplicationRegistration and DetailSetting from the message response. It
 * then walks the separate AppResExtGetCustomControl array and grafts each entry's ControlList onto
 * the custom setting at the same index under DetailSetting.Scan.TypeS. One CopyValue instance
 * serves both the table copy and the per-entry AToB calls, and its bOutFlg2 is set only after the
 * table copy has run.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using System;

    internal class GetApplicationDetailsParameter
    {
        /// <summary>
        /// Private constructor, because both members are static.
        /// </summary>
        private GetApplicationDetailsParameter()
        {
        }

        public static MessageSetup2_1Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            // Model ÅÀ Message
            string[,] ReqParameterTable = 
            {
                { "AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration" },
            };

            MessageSetup2_1Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails output = new MessageSetup2_1Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
			
            new CopyValue().CopyTo(true, ReqParameterTable, input, output);

            return output;
        }

        public static SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(MessageSetup2_1Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input1, MessageSetup2_1Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {
            // Only these two sections come from input1 through the table; custom controls arrive
            // separately in input2.
            string[,] ResParameterTable = 
            {
                { "AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration" },
                { "AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting" },
            };

            SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails output = new SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();

            // The instance is kept in obj because the loop below calls AToB on it and sets its
            // bOutFlg2.
            CopyValue obj = new CopyValue();
            obj.CopyTo(false, ResParameterTable, input1, output);

            // When input2 is null, the result is just the table copy. Otherwise any missing level
            // of DetailSetting.Scan.TypeS.CustomSettingList is created here, so the loop can reach
            // the CustomSetting array.
            if (input2 != null) {
        
                if (output.DetailSetting == null) {
                    output.DetailSetting = new SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
				}
                if (output.DetailSetting.Scan == null) {
                    output.DetailSetting.Scan = new SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
				}
                if (output.DetailSetting.Scan.TypeS == null) {
                    output.DetailSetting.Scan.TypeS = new SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
				}
                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null) {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
				}
                // The bound comes from the output's CustomSetting array, and i also indexes
                // input2, so controls are matched to custom settings by position. A null input2
                // element, or one whose ControlList is null, leaves that custom setting untouched.
                for (int i = 0; i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++) {
					if (input2[i] != null) {
				        if (input2[i].ControlList != null) {
                            if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null) {
		                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
						    }
				    
						    // Any ControlList the table copy put here is discarded. A new empty
						    // one becomes the AToB target.
						    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
						    obj.bOutFlg2 = true;
				     
						    object objFrom = input2[i].ControlList;
                            object objTo = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
							// AToB takes the target by ref and may return a different object, so
							// the result is read back from objTo. A false return aborts the whole
							// conversion with InvalidOperationException.
							if (!obj.AToB(objFrom, ref objTo))
								throw new InvalidOperationException("AToB Error");
				 	        // The stored ControlList is a Clone of what AToB produced, after
				 	        // casting it to the SDK ControlList type.
				 	        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)objTo).Clone();
                    		}
                	}
            	}
        	}

            return output;
        }
    }
}
