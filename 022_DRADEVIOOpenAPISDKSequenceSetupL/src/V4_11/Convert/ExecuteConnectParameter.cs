/*
 * Converts the connect-execution exchange between the SDK types and the version 4.11 message
 * types, in both directions. ToReqMessage builds the outgoing request from the SDK request, and
 * ToResSdkIF builds the SDK response from the incoming message response. Each method fills a newly
 * created target by passing a local path table to CopyValue.CopyTo. In both tables the
 * message-side path sits in the first column and the SDK-side path in the second.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{/// <summary>
/// ExecuteConnectParameterClass
/// </summary>
    internal class ExecuteConnectParameter
    {
        /// <summary>
        /// constructor
        /// </summary>
        private ExecuteConnectParameter()
        {
        }
        /// <summary>
        ///ToReqMessage
        /// </summary>
        public static MessageSetup4_11Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect ToReqMessage(SequenceSetupLibrary.IF.ReqExecuteConnectNS.ReqExecuteConnect input)
        {
            string[,] ParameterTable;
            MessageSetup4_11Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect obj;

            // Three request fields are mapped: application registration, connection pattern and
            // the execution-status notification setting.
            ParameterTable = new string[,]
            {
                // Setting 
                { "AppReqExtExecuteConnect.ApplicationRegistration", "ReqExecuteConnect.ApplicationRegistration"}
            ,
                { "AppReqExtExecuteConnect.ConnectionPattern", "ReqExecuteConnect.ConnectionPattern"}
            ,
                { "AppReqExtExecuteConnect.NotifyExecutionStatus", "ReqExecuteConnect.NotifyExecutionStatus"}
            };

            obj = new MessageSetup4_11Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect();

           
            (new CopyValue()).CopyTo(true, ParameterTable, input, obj);


            return obj;
        }
        ///<summary>
        ///ToResSdkIF
        ///</summary>
        public static SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect ToResSdkIF(MessageSetup4_11Library.IF.AppResExtExecuteConnectNS.AppResExtExecuteConnect input)
        {
            string[,] ParameterTable;
            SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect obj;

            // Only Result and ConnectionResult have rows, so no other member of the response is
            // copied by this table.
            ParameterTable = new string[,]
            {
                // AppRes 
                { "AppResExecuteConnect.Result", "ResExecuteConnect.Result"}
            ,
                { "AppResExecuteConnect.ConnectionResult", "ResExecuteConnect.ConnectionResult"}
            };

            // CopyTo receives false here and true in ToReqMessage, while the column order stays
            // message-first. The boolean is the only argument that changes with direction.
            obj = new SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect();

           
            (new CopyValue()).CopyTo(false, ParameterTable, input, obj);


            return obj;
        }
    }
}
