/*
 * Holds three optional string settings for a panel: Enable, ChangeMyPanel and
 * EntryProgramMemoryShortCut. Clone copies each field, and Equals compares them in order,
 * returning false at the first difference.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.UserConfigurationNS
{
    /// <summary>
    /// MyPanel
    /// </summary>

    public class MyPanel
    {

        //Member variables
        private string m_Enable;
        private string m_ChangeMyPanel;
        private string m_EntryProgramMemoryShortCut;

        /// <summary>
        /// Member initialization
        /// </summary>
        public MyPanel()
        {
        }

        /// <summary>
        /// Generate a deep copy
        /// </summary>
        /// <returns>Copy</returns>
        public MyPanel Clone()
        {

            MyPanel c = new MyPanel();
            // Copying the string references is enough for an independent copy, because strings are
            // immutable.
            c.Enable = m_Enable;
            c.ChangeMyPanel = m_ChangeMyPanel;
            c.EntryProgramMemoryShortCut = m_EntryProgramMemoryShortCut;

            return c;

        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Result</returns>
        public bool Equals(MyPanel obj)
        {

            //If the object is null, return false
            if (obj == null)
            {
                // No == operator is declared in this class, so the null test above is a plain
                // reference check.
                return false;
            }

            //Comparing each member variable of the target object and the current object
            if (m_Enable == null && obj.Enable != null ||
                m_Enable != null && obj.Enable == null)
            {
                // One field null and the other set counts as different. Two nulls pass through to
                // the next field.
                return false;
            }
            if (m_Enable != null && obj.Enable != null &&
                !obj.Enable.Equals(m_Enable))
            {
                // String equality here is ordinal and case-sensitive: "A" and "a" differ, and so
                // do values that differ only by surrounding spaces.
                return false;
            }
            if (m_ChangeMyPanel == null && obj.ChangeMyPanel != null ||
                m_ChangeMyPanel != null && obj.ChangeMyPanel == null)
            {
                return false;
            }
            if (m_ChangeMyPanel != null && obj.ChangeMyPanel != null &&
                !obj.ChangeMyPanel.Equals(m_ChangeMyPanel))
            {
                return false;
            }
            if (m_EntryProgramMemoryShortCut == null && obj.EntryProgramMemoryShortCut != null ||
                m_EntryProgramMemoryShortCut != null && obj.EntryProgramMemoryShortCut == null)
            {
                return false;
            }
            if (m_EntryProgramMemoryShortCut != null && obj.EntryProgramMemoryShortCut != null &&
                !obj.EntryProgramMemoryShortCut.Equals(m_EntryProgramMemoryShortCut))
            {
                return false;
            }

            // All three fields matched, null pairs included, so two freshly constructed MyPanel
            // instances compare equal. Being an overload typed to MyPanel, this method leaves
            // object.Equals and GetHashCode unchanged.
            return true;

        }

        //Accessor
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        public string ChangeMyPanel
        {
            get { return m_ChangeMyPanel; }
            set { m_ChangeMyPanel = value; }
        }
        public string EntryProgramMemoryShortCut
        {
            get { return m_EntryProgramMemoryShortCut; }
            set { m_EntryProgramMemoryShortCut = value; }
        }
    }
}
