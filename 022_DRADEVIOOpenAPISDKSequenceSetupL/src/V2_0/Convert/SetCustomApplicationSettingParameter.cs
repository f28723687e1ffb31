/*
 * Builds the message-side set-custom-application-setting request from the SDK request. The class
 * has only a private constructor, so it cannot be instantiated from outside, and ToReqMessage is
 * called statically. ToReqMessage builds a one-row table that names AppButton, creates an empty
 * message and has a new CopyValue copy into it.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    class SetCustomApplicationSettingParameter    
    {
        /// <summary>
        /// prevent default constructor generation
        /// </summary>
        private SetCustomApplicationSettingParameter()
        { }

        /// <summary>
        /// convert
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            // The table is a local, rebuilt on every call rather than kept in a field.
            string[,] ParameterTable = new string[,] 
            {
                {"AppReqExtSetCustomApplicationSetting.AppButton","ReqSetCustomApplicationSetting.AppButton"}
            };

            AppReqExtSetCustomApplicationSetting output = new AppReqExtSetCustomApplicationSetting();
            new CopyValue().CopyTo(true , ParameterTable , input , output );
            
            return output;
        }
    }
}
