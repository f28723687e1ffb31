// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DateNS
{
    public class Date
    {
        private string m_Year;
        private string m_Month;
        private string m_Day;
        private string m_Hour;
        private string m_Minute;
        private string m_Second;

        public string Year { get { return m_Year; } set { m_Year = value; } }
        public string Month { get { return m_Month; } set { m_Month = value; } }
        public string Day { get { return m_Day; } set { m_Day = value; } }
        public string Hour { get { return m_Hour; } set { m_Hour = value; } }
        public string Minute { get { return m_Minute; } set { m_Minute = value; } }
        public string Second { get { return m_Second; } set { m_Second = value; } }
    }
}
