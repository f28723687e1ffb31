// Stands in for the printer SDK's message library of function version 3.6 (DRADEVIO.OpenAPISDK.MessageSetup3_6Library), written from
// 022's callers (SequenceSetupLibrary V3_6): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtSetApplicationDetailsNS
{
    public class AppResExtSetApplicationDetails : DataModelsBase
    {
        private Result m_Result;

        public AppResExtSetApplicationDetails XmlDeserialize(string s)
        {
            return (AppResExtSetApplicationDetails)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
    }
}
