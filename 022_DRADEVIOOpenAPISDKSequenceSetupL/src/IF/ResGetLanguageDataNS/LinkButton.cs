/*
 * Pairs an ID with a Name. Clone copies both strings into a fresh instance. Equals checks ID and
 * then Name, and each field matches when it is null on both sides or ordinally equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{
    public class LinkButton
    {
        private string m_ID;
        private string m_Name;

        public LinkButton()
        {
        }

        /// <summary>
        /// The arguments are stored exactly as given, with no null or empty check.
        /// </summary>
        public LinkButton(string id, string name)
        {
            m_ID = id;
            m_Name = name;
        }

        public LinkButton Clone()
        {
            LinkButton copy = new LinkButton();
            copy.ID = m_ID;
            copy.Name = m_Name;
            return copy;
        }

        /// <summary>
        /// Example: ID "a" with Name null, compared against ID "a" with Name "x", passes both ID
        /// checks and then fails at the Name null-state test.
        /// </summary>
        public bool Equals(LinkButton obj)
        {
            if (obj == null)
                return false;

            if ((m_ID == null) != (obj.ID == null))
                return false;
            if (m_ID != null && !obj.ID.Equals(m_ID))
                return false;

            if ((m_Name == null) != (obj.Name == null))
                return false;
            if (m_Name != null && !obj.Name.Equals(m_Name))
                return false;

            return true;
        }

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
