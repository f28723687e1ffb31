// Stands in for the printer SDK's message library of function version 2.5 (DRADEVIO.OpenAPISDK.MessageSetup2_5Library), written from
// 022's callers (SequenceSetupLibrary V2_5): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtConfirmNS
{
    public class AppResExtConfirm : DataModelsBase
    {
        private Result m_Result;
        private string m_Item;

        public AppResExtConfirm XmlDeserialize(string s)
        {
            return (AppResExtConfirm)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public string Item { get { return m_Item; } set { m_Item = value; } }
    }
}
