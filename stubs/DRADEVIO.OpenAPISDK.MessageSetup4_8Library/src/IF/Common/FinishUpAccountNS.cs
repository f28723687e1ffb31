// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.FinishUpAccountNS
{
    public class FinishUpAccount
    {
        private Staple m_Staple;
        private string m_Punch;
        private Fold m_Fold;

        public Staple Staple { get { return m_Staple; } set { m_Staple = value; } }
        public string Punch { get { return m_Punch; } set { m_Punch = value; } }
        public Fold Fold { get { return m_Fold; } set { m_Fold = value; } }
    }

    public class Fold
    {
        private string m_Booklet;
        private string m_Other;

        [XmlElement("Booklet")]
        public string Booklet { get { return m_Booklet; } set { m_Booklet = value; } }
        [XmlElement("Other")]
        public string Other { get { return m_Other; } set { m_Other = value; } }
    }

    public class Staple
    {
        private string m_OnePoint;
        private string m_MultiPoint;

        public string OnePoint { get { return m_OnePoint; } set { m_OnePoint = value; } }
        public string MultiPoint { get { return m_MultiPoint; } set { m_MultiPoint = value; } }
    }
}
