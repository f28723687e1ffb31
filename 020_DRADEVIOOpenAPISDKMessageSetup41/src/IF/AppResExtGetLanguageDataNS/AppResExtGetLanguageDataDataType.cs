/*
 * Describes a screen and the controls on it as nested data objects. Screen carries three strings
 * plus an optional LinkButtonList and Authentication. Control carries five strings plus six
 * optional sub-control slots of different kinds. Clone on each type copies the strings by
 * reference and calls Clone on each nested object that is present, so the copy's nested parts are
 * the objects those Clone methods return. Equals walks the same fields in declaration order and
 * returns false at the first field that differs, with null matching only null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetLanguageDataNS
{
    public class Screen
    {
        /// <summary>
        /// The three strings default to null, and Equals treats null as a distinct value that
        /// matches only another null.
        /// </summary>
        private string m_ID;
        private string m_Message;
        private string m_ShortMessage;
        /// <summary>
        /// Optional nested parts: null means absent, and Clone and Equals both check for null
        /// before touching them.
        /// </summary>
        private LinkButtonList m_LinkButtonList;
        private Authentication m_Authentication;

        public Screen()
        {
            // Set to null explicitly, the same as the default for reference fields. The string
            // fields are not assigned and are null as well.
            m_LinkButtonList = null;
            m_Authentication = null;
        }

        //++++++++++++++++++++ V4.11 Func.M.P.1 Start
        /// <summary>
        /// Screenのディープコピーを行います。
        /// </summary>
        /// <returns>コピーされた情報。</returns>
        public Screen Clone()
        {
            // Strings are assigned by reference because they are immutable; only the two nested
            // objects need their own Clone.
            Screen my = new Screen();
            my.ID = m_ID;
            my.Message = m_Message;
            my.ShortMessage = m_ShortMessage;
            // A missing LinkButtonList is skipped, so the copy's field stays null from its
            // constructor.
            if (m_LinkButtonList != null)
            {
                my.LinkButtonList = m_LinkButtonList.Clone();
            }
            // Authentication is handled the same way: cloned when present, left null otherwise.
            if (m_Authentication != null)
            {
                my.Authentication = m_Authentication.Clone();
            }
            return my; 
        }

        /// <summary>
        /// Screenのイコール比較を行います。
        /// </summary>
        /// <param name="obj">比較されるScreen。</param>
        /// <returns>等しいときTrue。そうでなければFalse。</returns>
        public bool Equals(Screen obj)
        {
            // A null argument gives false. Fields are compared in the order ID, Message,
            // ShortMessage, LinkButtonList, Authentication, and the first mismatch ends the check.
            // For example, two screens with equal IDs but Messages "a" and "A" fail at the Message
            // step, because string comparison is case-sensitive.
            if (obj != null)
            {
                if(this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null)
                {
                    if (obj.ID.Equals(this.m_ID) == false)
                    {
                        return false;
                    }
                }

                // Message and ShortMessage follow the same pattern as ID. A screen with Message
                // set but ShortMessage null therefore differs from one where both are set.
                if(this.m_Message == null && obj.Message != null || this.m_Message != null && obj.Message == null)
                {
                    return false;
                }
                if (this.m_Message != null && obj.Message != null)
                {
                    if (obj.Message.Equals(this.m_Message) == false)
                    {
                        return false;
                    }
                }

                if(this.m_ShortMessage == null && obj.ShortMessage != null || this.m_ShortMessage != null && obj.ShortMessage == null)
                {
                    return false;
                }
                if (this.m_ShortMessage != null && obj.ShortMessage != null)
                {
                    if (obj.ShortMessage.Equals(this.m_ShortMessage) == false)
                    {
                        return false;
                    }
                }

                // From here, nested objects are compared through their own Equals, which decides
                // what counts as equal content.
                if(this.m_LinkButtonList == null && obj.LinkButtonList != null || this.m_LinkButtonList != null && obj.LinkButtonList == null)
                {
                    return false;
                }
                if (this.m_LinkButtonList != null && obj.LinkButtonList != null)
                {
                    if (obj.LinkButtonList.Equals(this.m_LinkButtonList) == false)
                    {
                        return false;
                    }
                }

                // Authentication is checked last, so a screen that differs in several places
                // returns false at the earliest differing field in this order.
                if(this.m_Authentication == null && obj.Authentication != null || this.m_Authentication != null && obj.Authentication == null)
                {
                    return false;
                }
                if (this.m_Authentication != null && obj.Authentication != null)
                {
                    if (obj.Authentication.Equals(this.m_Authentication) == false)
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        //-------------------- V4.11 Func.M.P.1 End

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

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

        /// <summary>
        /// The getter returns the stored object itself. Changes made through it alter this screen
        /// and do not appear in a copy made earlier by Clone.
        /// </summary>
        public LinkButtonList LinkButtonList
        {
            get { return m_LinkButtonList; }
            set { m_LinkButtonList = value; }
        }

        public Authentication Authentication
        {
            get { return m_Authentication; }
            set { m_Authentication = value; }
        }
    }

    /// <summary>
    /// Describes one control by name, message texts, an ID and a Type string, with up to six nested
    /// sub-control objects of different kinds. Nothing here ties Type to which sub-control is set:
    /// any mix of them may be non-null, and Clone and Equals handle each one separately.
    /// </summary>
    public class Control
    {
        private string m_CustomName;
        /// <summary>
        /// Message and ShortMessage are independent strings; nothing here derives one from the
        /// other.
        /// </summary>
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

        public Control()
        {
            // All six sub-control slots start null, and the five string fields also default to
            // null.
            m_ToggleControl = null;
            m_TextControl = null;
            m_StaticSelectionControl = null;
            m_StaticMultipleSelectionControl = null;
            m_StringSelectionControl = null;
            m_SearchStringControl = null;
        }

        //++++++++++++++++++++ V4.11 Func.M.P.1 Start
        /// <summary>
        /// Controlのディープコピーを行います。
        /// </summary>
        /// <returns>コピーされた情報。</returns>
        public Control Clone()
        {
            // The five strings are copied first, then each present sub-control is cloned in turn.
            // An absent one is skipped, so the copy keeps null for it.
            Control my = new Control();
            my.CustomName = m_CustomName;
            my.Message = m_Message;
            my.ShortMessage = m_ShortMessage;
            my.ID = m_ID;
            my.Type = m_Type;
            if (m_ToggleControl != null)
            {
                my.ToggleControl = m_ToggleControl.Clone();
            }
            if (m_TextControl != null)
            {
                my.TextControl = m_TextControl.Clone();
            }
            // Each present sub-control is cloned separately, so if several are set, all of them
            // are copied.
            if (m_StaticSelectionControl != null)
            {
                my.StaticSelectionControl = m_StaticSelectionControl.Clone();
            }
            if (m_StaticMultipleSelectionControl != null)
            {
                my.StaticMultipleSelectionControl = m_StaticMultipleSelectionControl.Clone();
            }
            if (m_StringSelectionControl != null)
            {
                my.StringSelectionControl = m_StringSelectionControl.Clone();
            }
            if (m_SearchStringControl != null)
            {
                my.SearchStringControl = m_SearchStringControl.Clone();
            }
            return my; 
        }

        /// <summary>
        /// Controlのイコール比較を行います。
        /// </summary>
        /// <param name="obj">比較されるControl。</param>
        /// <returns>等しいときTrue。そうでなければFalse。</returns>
        public bool Equals(Control obj)
        {
            // Compares the five strings and then the six sub-control slots in declaration order,
            // returning false at the first difference. Two controls with every field null are
            // equal.
            if (obj != null)
            {
                // Each pair of strings must be both null or equal under ordinal comparison. For
                // instance, a null CustomName against any non-null one is a mismatch before any
                // text is examined.
                if(this.m_CustomName == null && obj.CustomName != null || this.m_CustomName != null && obj.CustomName == null)
                {
                    return false;
                }
                if (this.m_CustomName != null && obj.CustomName != null)
                {
                    if (obj.CustomName.Equals(this.m_CustomName) == false)
                    {
                        return false;
                    }
                }

                if(this.m_Message == null && obj.Message != null || this.m_Message != null && obj.Message == null)
                {
                    return false;
                }
                if (this.m_Message != null && obj.Message != null)
                {
                    if (obj.Message.Equals(this.m_Message) == false)
                    {
                        return false;
                    }
                }

                if(this.m_ShortMessage == null && obj.ShortMessage != null || this.m_ShortMessage != null && obj.ShortMessage == null)
                {
                    return false;
                }
                if (this.m_ShortMessage != null && obj.ShortMessage != null)
                {
                    if (obj.ShortMessage.Equals(this.m_ShortMessage) == false)
                    {
                        return false;
                    }
                }

                if(this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null)
                {
                    if (obj.ID.Equals(this.m_ID) == false)
                    {
                        return false;
                    }
                }

                // Type is compared as plain text like the other strings. It does not decide which
                // sub-control checks run; every slot is checked unless an earlier field already
                // differed.
                if(this.m_Type == null && obj.Type != null || this.m_Type != null && obj.Type == null)
                {
                    return false;
                }
                if (this.m_Type != null && obj.Type != null)
                {
                    if (obj.Type.Equals(this.m_Type) == false)
                    {
                        return false;
                    }
                }

                // The sub-control checks use each type's own Equals; this method only adds the
                // rule for pairing nulls around them.
                if(this.m_ToggleControl == null && obj.ToggleControl != null || this.m_ToggleControl != null && obj.ToggleControl == null)
                {
                    return false;
                }
                if (this.m_ToggleControl != null && obj.ToggleControl != null)
                {
                    if (obj.ToggleControl.Equals(this.m_ToggleControl) == false)
                    {
                        return false;
                    }
                }

                if(this.m_TextControl == null && obj.TextControl != null || this.m_TextControl != null && obj.TextControl == null)
                {
                    return false;
                }
                if (this.m_TextControl != null && obj.TextControl != null)
                {
                    if (obj.TextControl.Equals(this.m_TextControl) == false)
                    {
                        return false;
                    }
                }

                if(this.m_StaticSelectionControl == null && obj.StaticSelectionControl != null || this.m_StaticSelectionControl != null && obj.StaticSelectionControl == null)
                {
                    return false;
                }
                if (this.m_StaticSelectionControl != null && obj.StaticSelectionControl != null)
                {
                    if (obj.StaticSelectionControl.Equals(this.m_StaticSelectionControl) == false)
                    {
                        return false;
                    }
                }
                // StaticMultipleSelectionControl gets the same null pairing and the same handoff
                // to its own Equals as the other slots.
                if(this.m_StaticMultipleSelectionControl == null && obj.StaticMultipleSelectionControl != null || this.m_StaticMultipleSelectionControl != null && obj.StaticMultipleSelectionControl == null)
                {
                    return false;
                }
                if (this.m_StaticMultipleSelectionControl != null && obj.StaticMultipleSelectionControl != null)
                {
                    if (obj.StaticMultipleSelectionControl.Equals(this.m_StaticMultipleSelectionControl) == false)
                    {
                        return false;
                    }
                }
                // StringSelectionControl follows the same rule: both null matches, and one null
                // does not.
                if(this.m_StringSelectionControl == null && obj.StringSelectionControl != null || this.m_StringSelectionControl != null && obj.StringSelectionControl == null)
                {
                    return false;
                }
                if (this.m_StringSelectionControl != null && obj.StringSelectionControl != null)
                {
                    if (obj.StringSelectionControl.Equals(this.m_StringSelectionControl) == false)
                    {
                        return false;
                    }
                }

                // SearchStringControl is the last field checked; reaching the end of the block
                // without a mismatch yields true.
                if(this.m_SearchStringControl == null && obj.SearchStringControl != null || this.m_SearchStringControl != null && obj.SearchStringControl == null)
                {
                    return false;
                }
                if (this.m_SearchStringControl != null && obj.SearchStringControl != null)
                {
                    if (obj.SearchStringControl.Equals(this.m_SearchStringControl) == false)
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        //-------------------- V4.11 Func.M.P.1 End

        public string CustomName
        {
            get { return m_CustomName; }
            set { m_CustomName = value; }
        }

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

        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        public ToggleControl ToggleControl
        {
            // Like the other sub-control properties, the getter returns the stored object itself
            // rather than a copy.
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
            // The setter replaces the stored reference directly, without copying, so the caller
            // and this control share the object unless Clone is used.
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
