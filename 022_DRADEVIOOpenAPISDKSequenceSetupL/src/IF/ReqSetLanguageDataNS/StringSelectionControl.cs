/*
 * Wraps one optional ListButton. Clone copies the button through ListButton.Clone when it is
 * present and leaves it null otherwise. Equals passes when both buttons are null or when
 * ListButton.Equals holds.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    public class StringSelectionControl
    {
        private ListButton m_ListButton;

        public StringSelectionControl()
        {
            m_ListButton = null;
        }

        public StringSelectionControl(ListButton listButton)
        {
            m_ListButton = listButton;
        }

        public StringSelectionControl Clone()
        {
            StringSelectionControl copy = new StringSelectionControl();
            if (m_ListButton != null)
                copy.ListButton = m_ListButton.Clone();
            return copy;
        }

        public bool Equals(StringSelectionControl obj)
        {
            // A null argument is always unequal, even when this instance's ListButton is also
            // null.
            if (obj == null)
                return false;

            if ((m_ListButton == null) != (obj.ListButton == null))
                return false;
            if (m_ListButton != null && !obj.ListButton.Equals(m_ListButton))
                return false;

            return true;
        }

        public ListButton ListButton
        {
            get { return m_ListButton; }
            set { m_ListButton = value; }
        }
    }
}
