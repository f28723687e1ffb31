using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// Define a class that allows specify the method properties to set the icon.
    /// 定义允许指定设置图标的方法属性的类。
    /// </summary>
    class SetIconParameter
    {
        /// <summary>
        /// Define a constructor.
        /// 定义一个构造函数
        /// </summary>
        private SetIconParameter()
        {
        }

        /// <summary>
        /// It's a converter method to set the icon request message.
        /// 它是一种转换方法，用于设置图标请求消息。
        /// </summary>
        /// <param name="input">The object to send the request message to set the icon.设置Icon请求时使用的参数。</param>
        /// <returns>The request message object that you set each member.You can add an object to an array.要发送的请求消息对象。您可以向数组添加一个对象。</returns>
        public static AppReqExtSetIcon ToReqMessage(IF.ReqSetIconNS.ReqSetIcon input)
        {
            // Each row maps a destination path in the device message to a source path in the SDK
            // request.
            string[,] setPairs = {
                {"AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration"},
                {"AppReqExtSetIcon.IconType", "ReqSetIcon.IconType"},
                {"AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon"},
                {"AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon"},
                {"AppReqExtSetIcon.FileName", "ReqSetIcon.FileName"},
                {"AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm"},
                {"AppReqExtSetIcon.GroupIcon", "ReqSetIcon.GroupIcon"}
            };

            AppReqExtSetIcon output = new AppReqExtSetIcon();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, setPairs, input, output);

            // The stream is not in the path table, so it is assigned directly after the copy.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
