// Stands in for the printer SDK's message library of function version 4.1 (DRADEVIO.OpenAPISDK.MessageSetup4_1Library), written from
// 022's callers (SequenceSetupLibrary V4_1): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtConfirmNS
{
    public class AppReqExtConfirm : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private string m_Item;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public string Item { get { return m_Item; } set { m_Item = value; } }
    }
}
