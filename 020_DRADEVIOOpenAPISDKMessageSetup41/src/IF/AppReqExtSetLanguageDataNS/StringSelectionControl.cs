using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// StringSelectionControl
    /// </summary>

    public class StringSelectionControl
    {

        //Member variables
        private ListButton m_ListButton;

        /// <summary>
        /// Member initialization
        /// </summary>
        public StringSelectionControl()
        {
            // A missing ListButton stays null; Equals treats null and null as equal.
            m_ListButton = null;
        }

        /// <summary>
        /// Generate a deep copy
        /// </summary>
        /// <returns>Copy</returns>
        public StringSelectionControl Clone()
        {

            StringSelectionControl c = new StringSelectionControl();
            if (m_ListButton != null)
            {
                // The button is cloned, so the copy owns its own instance.
                c.ListButton = m_ListButton.Clone();
            }

            return c;

        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Result</returns>
        public bool Equals(StringSelectionControl obj)
        {

            //If the object is null, return false
            if (obj == null)
            {
                // This overload takes the concrete type; comparisons through object fall back to
                // reference equality.
                return false;
            }

            //Comparing each member variable of the target object and the current object
            if (m_ListButton == null && obj.ListButton != null ||
                m_ListButton != null && obj.ListButton == null)
            {
                return false;
            }
            if (m_ListButton != null && obj.ListButton != null &&
                !obj.ListButton.Equals(m_ListButton))
            {
                return false;
            }

            // Both sides had no ListButton, or the two buttons were equal.
            return true;

        }

        //Accessor
        public ListButton ListButton
        {
            get { return m_ListButton; }
            set { m_ListButton = value; }
        }
    }
}
