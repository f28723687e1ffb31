using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// Define a class that allows specify the method properties to set language data.
    /// 定义允许指定设置语言数据的方法属性的类。
    /// </summary>
    class SetLanguageDataParameter
    {
        /// <summary>
        /// Define a constructor.
        /// 定义一个构造函数
        /// </summary>
        private SetLanguageDataParameter()
        {
        }
        /// <summary>
        /// It's a converter method to set language data the request message.
        /// 它是一个转换方法来设置语言数据请求消息。
        /// </summary>
        /// <param name="input">The object to send the request message to set language data.设置语言数据请求时使用的参数。</param>
        /// <returns>The request message object that you set each member.You can add an object to an array.要发送的请求消息对象。您可以向数组添加一个对象。</returns>
        public static AppReqExtSetLanguageData ToReqMessage(IF.ReqSetLanguageDataNS.ReqSetLanguageData input)
        {
            // Each row maps a destination path in the device message to a source path in the SDK
            // request; the order of rows is the order CopyValue copies them.
            string[,] setPairs = {
                {"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"},
                {"AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList"},
                {"AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen"},
                {"AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList"},
            };

            AppReqExtSetLanguageData output = new AppReqExtSetLanguageData();

            CopyValue cv = new CopyValue();
            // true selects the request direction; every response converter in this library passes
            // false.
            cv.CopyTo(true, setPairs, input, output);

            return output;
        }
    }
}
