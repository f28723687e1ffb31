using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtDeleteApplicationNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// Define a class that allows specify the method properties to delete the application.
    /// 定义允许指定删除应用程序的方法属性的类。
    /// </summary>
    class DeleteApplicationParameter
    {
        /// <summary>
        /// Define a constructor.
        /// 定义一个构造函数
        /// </summary>
        private DeleteApplicationParameter()
        {
        }

        /// <summary>
        /// It's a converter method to delete the application request message.
        /// 它是一种转换方法，用于删除应用程序请求消息。
        /// </summary>
        /// <param name="input">The object to send the request message to delete the application.删除应用程序请求消息时使用的参数。</param>
        /// <returns>The request message object that you set each member.You can add an object to an array.要发送的请求消息对象。您可以向数组添加一个对象。</returns>
        public static AppReqExtDeleteApplication ToReqMessage(IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {

            // Only the application registration identifies which application to delete.
            string[,] setPairs = {
                {"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"}
            };

            AppReqExtDeleteApplication output = new AppReqExtDeleteApplication();

            CopyValue cv = new CopyValue();
            // true selects the request direction.
            cv.CopyTo(true, setPairs, input, output);

            return output;
        }

        /// <summary>
        /// It's a converter method to get the request message response.
        /// 它是一种转换方法，用于获取请求消息响应。
        /// </summary>
        /// <param name="input">It is the response message.这是回应。</param>
        /// <returns>It is a response object of the message type of SDK Interface layer.它是SDK接口层消息类型的响应对象。</returns>
        public static ResDeleteApplication ToResSdkIF(AppResExtDeleteApplication input)
        {
            // The response echoes the registration of the deleted application.
            string[,] setPairs = {
                {"AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration"}
            };
            ResDeleteApplication output = new ResDeleteApplication();

            CopyValue cv = new CopyValue();
            // false selects the response direction.
            cv.CopyTo(false, setPairs, input, output);

            return output;
        }
    }
}
