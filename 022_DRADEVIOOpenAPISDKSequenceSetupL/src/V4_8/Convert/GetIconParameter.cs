using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetIconNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// Define a class that allows specify the method properties to get the icon.
    /// 定义允许指定获取Icon的方法属性的类。
    /// </summary>
    class GetIconParameter
    {
        /// <summary>
        /// Define a constructor.
        /// 定义一个构造函数
        /// </summary>
        private GetIconParameter()
        {
        }

        /// <summary>
        /// It's a converter method to get the icon request message.
        /// 它是一种转换方法，用于获取图标请求消息。
        /// </summary>
        /// <param name="input">The object to send the request message to get the Icon.获取图标请求时使用的参数。</param>
        /// <returns>The request message object that you set each member.You can add an object to an array.要发送的请求消息对象。您可以向数组添加一个对象。</returns>
        public static AppReqExtGetIcon ToReqMessage(IF.ReqGetIconNS.ReqGetIcon input)
        {

            // Rows map device message paths to SDK request paths; adding a field to the message
            // needs a matching row here.
            string[,] setPairs = {
                {"AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration"},
                {"AppReqExtGetIcon.IconType", "ReqGetIcon.IconType"},
                {"AppReqExtGetIcon.Icon", "ReqGetIcon.Icon"},
                {"AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting"}
            };

            AppReqExtGetIcon output = new AppReqExtGetIcon();

            CopyValue cv = new CopyValue();
            // true selects the request direction, as in the other request converters.
            cv.CopyTo(true, setPairs, input, output);

            return output;
        }

        /// <summary>
        /// It's a converter method to get the request message response.
        /// 它是一种转换方法，用于获取请求消息响应。
        /// </summary>
        /// <param name="input">It is the response message.这是回应。</param>
        /// <returns>It is a response object of the message type of SDK Interface layer.它是SDK接口层消息类型的响应对象。</returns>
        public static ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            // Response paths map device fields to SDK fields; the icon stream travels separately
            // below.
            string[,] setPairs = {
                {"AppResExtGetIcon.IconType", "ResGetIcon.IconType"},
                {"AppResExtGetIcon.Icon", "ResGetIcon.Icon"},
                {"AppResExtGetIcon.Result", "ResGetIcon.Result"},
                {"AppResExtGetIcon.FileName", "ResGetIcon.FileName"},
                {"AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm"},
                {"AppResExtGetIcon.ApplicationGroupingSetting", "ResGetIcon.ApplicationGroupingSetting"}
            };

            ResGetIcon output = new ResGetIcon();

            CopyValue cv = new CopyValue();
            // false selects the response direction.
            cv.CopyTo(false, setPairs, input, output);

            // The file stream is not in the path table, so it is assigned by hand.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
