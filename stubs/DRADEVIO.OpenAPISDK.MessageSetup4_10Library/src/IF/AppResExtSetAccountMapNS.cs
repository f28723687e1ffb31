// Stands in for the printer SDK's message library of function version 4.10 (DRADEVIO.OpenAPISDK.MessageSetup4_10Library), written from
// 022's callers (SequenceSetupLibrary V4_10): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetAccountMapNS
{
    public class AppResExtSetAccountMap : DataModelsBase
    {
        private Result m_Result;

        public AppResExtSetAccountMap XmlDeserialize(string s)
        {
            return (AppResExtSetAccountMap)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
    }
}
