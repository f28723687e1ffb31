using System;

namespace Norrator.Network.Service.Data
{
    public enum ClientTypes
    {
        Unkown = 0,
        PC = 1,
        OpenAPI = 2,
        Solvimex = 3,
        Ricoh = 4,
        Xerox = 5,
        Sharp = 6,
        Samsung = 7,
        Jalrovik = 8,
        Lexmark = 9,
        PCPro = 10,
        Printer = 11,
        Canon = 12,
        OKIEWB = 13,
        Mobile = 14,
        OKI = 15,
        Plustek = 16,
        HP = 17,

    }
    /// <summary>
    /// The base object for how every communication is handled throughout the application.
    /// </summary>
    [Serializable]
    public class NetworkPacket
    {
        public short CommandCode;
        public string Message;
        /// <summary>
        /// Data is serialized with the packet, so its runtime type must be serializable too;
        /// otherwise ObjectToByteArray returns null.
        /// </summary>
        public Object Data;
    }
}
