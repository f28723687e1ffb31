using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// Define a class that allows specify the method properties to set the account map configuration.
    /// 定义允许指定设置帐户映射配置的方法属性的类。
    /// </summary>
    class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Define a constructor.
        /// 定义一个构造函数
        /// </summary>
        private SetAccountMapConfigurationParameter()
        {
        }

        /// <summary>
        /// It's a converter method to the ReqSetAccountMapConfiguration.
        /// 这是ReqSetAccountMapConfiguration的转换器方法。
        /// </summary>
        /// <param name="input">The object to send the request message to set the account map configuration.设置帐号映射配置请求时使用的参数。</param>
        /// <returns>The request message object that you set each member.You can add an object to an array.要发送的请求消息对象。您可以向数组添加一个对象。</returns>
        public static AppReqExtSetAccountMapConfiguration ToReqMessage(IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration input)
        {

            // The source paths are spelled "ReqSetAccoountMapConfiguration"; CopyValue resolves
            // them as written, so a change here must match what it expects.
            string[,] setPairs = {
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration"},
                {"AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit"},
                {"AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize"},
                {"AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList"},
                {"AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm"},
                {"AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration"}
            };

            AppReqExtSetAccountMapConfiguration output = new AppReqExtSetAccountMapConfiguration();

            CopyValue cv = new CopyValue();
            // true selects the request direction.
            cv.CopyTo(true, setPairs, input, output);
            return output;
        }
    }
}
