using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// One entry of InterpreterInfoList. Written from its only caller, the list, which copies and
    /// compares its entries; no caller reads a member of an entry, so it carries none.
    /// </summary>
    public class InterpreterInfo
    {
        public InterpreterInfo()
        {
        }

        public InterpreterInfo Clone()
        {
            return new InterpreterInfo();
        }

        public bool Equals(InterpreterInfo obj)
        {
            return obj != null;
        }
    }
}
