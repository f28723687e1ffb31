using TALRITIX = DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{

    /// <summary>
    /// Static V4.0 reboot request builder. Only the application registration is sent.
    /// </summary>
    internal class RebootParameter
    {
        private RebootParameter()
        {
        }

        public static TALRITIX.MessageSetup4_0Library.IF.AppReqExtRebootNS.AppReqExtReboot ToReqMessage(
            TALRITIX.SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot input)
        {
            string[,] ParameterTable = new string[,]
            {
                {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"}
            };

            // The type resolves through the enclosing DRADEVIO.OpenAPISDK namespace, so it is the
            // same type the TALRITIX alias names.
            var output = new MessageSetup4_0Library.IF.AppReqExtRebootNS.AppReqExtReboot();
            new CopyValue().CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
