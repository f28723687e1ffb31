// Stands in for the printer SDK's message library of function version 4.6 (DRADEVIO.OpenAPISDK.MessageSetup4_6Library), written from
// 022's callers (SequenceSetupLibrary V4_6): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.NetworkInformationNS
{
    public class NetworkInformation
    {
    }
}
