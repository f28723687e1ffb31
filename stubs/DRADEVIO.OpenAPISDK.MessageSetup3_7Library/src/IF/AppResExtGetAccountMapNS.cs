// Stands in for the printer SDK's message library of function version 3.7 (DRADEVIO.OpenAPISDK.MessageSetup3_7Library), written from
// 022's callers (SequenceSetupLibrary V3_7): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetAccountMapNS
{
    public class AppResExtGetAccountMap : DataModelsBase
    {
        private Result m_Result;
        private string m_SpecialUserType;
        private AccountMap m_AccountMap;

        public AppResExtGetAccountMap XmlDeserialize(string s)
        {
            return (AppResExtGetAccountMap)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public string SpecialUserType { get { return m_SpecialUserType; } set { m_SpecialUserType = value; } }
        public AccountMap AccountMap { get { return m_AccountMap; } set { m_AccountMap = value; } }
    }
}
