/*
 * Describes one control in language data: its custom name, full and short message texts, ID and
 * Type, plus six slots for toggle, text, static selection, static multiple selection, string
 * selection and search string data. The constructor clears all six slots, and the text fields
 * start null too. No code here links Type to a slot, so any mix can be stored and a reader must
 * pick the slot itself.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS
{
    public class Control
    {
        private string m_CustomName;
        private string m_Message;
        private string m_ShortMessage;
        private string m_ID;
        private string m_Type;
        private ToggleControl m_ToggleControl;
        private TextControl m_TextControl;
        private StaticSelectionControl m_StaticSelectionControl;
        /// Static Multiple Item Selection Control Data Structure Variable
        private StaticMultipleSelectionControl m_StaticMultipleSelectionControl;
        private StringSelectionControl m_StringSelectionControl;
        private SearchStringControl m_SearchStringControl;

        /// <summary>
        /// Clearing the six slots means a new Control carries no sub-structure until one is
        /// assigned, so callers test each slot for null.
        /// </summary>
        public Control()
        {
            m_ToggleControl = null;
            m_TextControl = null;
            m_StaticSelectionControl = null;
            m_StaticMultipleSelectionControl = null;
            m_StringSelectionControl = null;
            m_SearchStringControl = null;
        }

        //-------------------- V4.11 Func.M.P.1 End

        public string CustomName
        {
            get { return m_CustomName; }
            set { m_CustomName = value; }
        }

        /// <summary>
        /// Message and ShortMessage are independent strings; nothing here derives one from the
        /// other or limits their length.
        /// </summary>
        public string Message
        {
            get { return m_Message; }
            set { m_Message = value; }
        }

        public string ShortMessage
        {
            get { return m_ShortMessage; }
            set { m_ShortMessage = value; }
        }

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Type is an unchecked string; setting it does not fill or clear any of the slots below.
        /// </summary>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// Each slot setter stores the given reference as is and accepts null, which returns the
        /// slot to its empty state.
        /// </summary>
        public ToggleControl ToggleControl
        {
            get { return m_ToggleControl; }
            set { m_ToggleControl = value; }
        }

        public TextControl TextControl
        {
            get { return m_TextControl; }
            set { m_TextControl = value; }
        }

        public StaticSelectionControl StaticSelectionControl
        {
            get { return m_StaticSelectionControl; }
            set { m_StaticSelectionControl = value; }
        }

        /// <summary>
        /// static multiple selction control
        /// </summary>
        public StaticMultipleSelectionControl StaticMultipleSelectionControl
        {
            get { return m_StaticMultipleSelectionControl; }
            set { m_StaticMultipleSelectionControl = value; }
        }

        public StringSelectionControl StringSelectionControl
        {
            get { return m_StringSelectionControl; }
            set { m_StringSelectionControl = value; }
        }

        public SearchStringControl SearchStringControl
        {
            get { return m_SearchStringControl; }
            set { m_SearchStringControl = value; }
        }
    }
}
