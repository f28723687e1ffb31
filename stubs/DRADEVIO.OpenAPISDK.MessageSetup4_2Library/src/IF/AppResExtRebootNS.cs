// Stands in for the printer SDK's message library of function version 4.2 (DRADEVIO.OpenAPISDK.MessageSetup4_2Library), written from
// 022's callers (SequenceSetupLibrary V4_2): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtRebootNS
{
    public class AppResExtReboot : DataModelsBase
    {
        private Result m_Result;

        public AppResExtReboot XmlDeserialize(string s)
        {
            return (AppResExtReboot)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
    }
}
