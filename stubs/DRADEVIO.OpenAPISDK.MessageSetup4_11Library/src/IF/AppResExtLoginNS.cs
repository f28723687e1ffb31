// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtLoginNS
{
    public class AppResExtLogin : DataModelsBase
    {
        private Result m_Result;
        private OperatorInfo m_OperatorInfo;

        public AppResExtLogin XmlDeserialize(string s)
        {
            return (AppResExtLogin)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public OperatorInfo OperatorInfo { get { return m_OperatorInfo; } set { m_OperatorInfo = value; } }
    }

    public class OperatorInfo
    {
        private string m_AuthKey;

        public string AuthKey { get { return m_AuthKey; } set { m_AuthKey = value; } }
    }
}
