/*
 * Describes one control with a set of string attributes, an optional icon, an optional custom
 * screen update setting and nine optional typed control objects. Instances are filled through the
 * constructor or the properties, copied with Clone and compared with Equals. Clone makes a deep
 * copy: strings are shared, and each nested object that is set is replaced by its own Clone.
 * Equals checks every field in declaration order and stops at the first mismatch. Nothing here
 * links the Type string to which typed control object is set; each field is handled on its own.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    //*****<<2011/06/02 SDK REALM START>>*****
    /// <summary>
    /// SDK用コントロールクラス
    /// </summary>
    public class Control
    {
        #region Variable
        /// <summary>
        /// Name and CustomName are separate strings, and Equals requires both to match.
        /// </summary>
        private String m_Name;
        private String m_CustomName;
        /// <summary>
        /// To save Message.
        /// </summary>
        private String m_Message;
        /// <summary>
        /// ShortMessage is not a parameter of the full constructor, so it can be set only through
        /// its property. Clone and Equals still include it.
        /// </summary>
        private String m_ShortMessage;
        /// <summary>
        /// ID is compared with ordinal, case-sensitive string equality, like the other string
        /// fields.
        /// </summary>
        private String m_ID;
        /// <summary>
        /// The three type strings are stored as free text. Nothing in this class checks them
        /// against a set of allowed values.
        /// </summary>
        private String m_MeaningType;
        private String m_UsageType;
        private String m_EditType;
        /// <summary>
        /// Icon is a nested object. Clone copies it through Icon.Clone and Equals compares it
        /// through Icon.Equals, so the Icon type's own rules decide what counts as the same icon.
        /// </summary>
        private Icon m_Icon;
        // ADD START 2011/04/24 UI REALM SDK
        private CustomScreenUpdateSetting m_CustomScreenUpdateSetting;
        // ADD END 2011/04/24 UI REALM SDK
        private String m_Type;
        /// <summary>
        /// Nine typed control slots follow. Any number of them may be set at the same time, and
        /// Clone and Equals handle each one independently of the others and of m_Type.
        /// </summary>
        private StringControl m_StringControl;
        private NumericControl m_NumericControl;
        private ToggleControl m_ToggleControl;
        private DateAndTimeControl m_DateAndTimeControl;
        private TextControl m_TextControl;
        private StaticSelectionControl m_StaticSelectionControl;
        private StaticMultipleSelectionControl m_StaticMultipleSelectionControl;
        private StringSelectionControl m_StringSelectionControl;
        private SearchStringControl m_SearchStringControl;
        #endregion

        #region 属性プロパティ

        /// <summary>
        /// Only the nested-object fields are reset here. The string fields already default to null,
        /// so every field of a new Control starts unset.
        /// </summary>
        public Control()
        {
            m_Icon = null;
            m_CustomScreenUpdateSetting = null;
            m_StringControl = null;
            m_NumericControl = null;
            m_ToggleControl = null;
            m_DateAndTimeControl = null;
            m_TextControl = null;
            m_StaticSelectionControl = null;
            m_StaticMultipleSelectionControl = null;
            m_StringSelectionControl = null;
            m_SearchStringControl = null;
        }

        /// <summary>
        /// Takes every field except ShortMessage and CustomScreenUpdateSetting, which stay null
        /// until they are set through their properties. The objects passed in are stored as given,
        /// not cloned, so later changes the caller makes to them show through this Control.
        /// </summary>
        public Control(String name, String customName, String message, String iD, String meaningType, String usageType
            , String editType, Icon icon, String type, StringControl stringControl, NumericControl numericControl
            , ToggleControl toggleControl, DateAndTimeControl dateAndTimeControl, TextControl textControl
            , StaticSelectionControl staticSelectionControl, StaticMultipleSelectionControl staticMultipleSelectionControl
            , StringSelectionControl stringSelectionControl, SearchStringControl searchStringControl)
        {
            m_Name = name;
            m_CustomName = customName;
            m_Message = message;
            m_ID = iD;
            m_MeaningType = meaningType;
            m_UsageType = usageType;
            m_EditType = editType;
            m_Icon = icon;
            m_Type = type;
            m_StringControl = stringControl;
            m_NumericControl = numericControl;
            m_ToggleControl = toggleControl;
            m_DateAndTimeControl = dateAndTimeControl;
            m_TextControl = textControl;
            m_StaticSelectionControl = staticSelectionControl;
            m_StaticMultipleSelectionControl = staticMultipleSelectionControl;
            m_StringSelectionControl = stringSelectionControl;
            m_SearchStringControl = searchStringControl;
        }

        /// <summary>
        /// Returns a deep copy. For example, if only Name and StringControl are set, the copy gets
        /// the same Name string and a new StringControl from StringControl.Clone, and every other
        /// field is null.
        /// </summary>
        public Control Clone()
        {
            // The copy starts from the empty constructor, so any field not assigned below keeps
            // its null default.
            Control ret = new Control();
            ret.Name = m_Name;
            ret.CustomName = m_CustomName;
            ret.Message = m_Message;
            ret.ShortMessage = m_ShortMessage;
            ret.ID = m_ID;
            ret.MeaningType = m_MeaningType;
            ret.UsageType = m_UsageType;
            ret.EditType = m_EditType;
            // Null nested objects are skipped, so the copy keeps them null instead of calling
            // Clone on null.
            if (m_Icon != null)
            {
                ret.Icon = m_Icon.Clone();
            }
            // ADD START 2011/04/24 UI REALM SDK
            if (m_CustomScreenUpdateSetting != null)
            {
                // CustomScreenUpdateSetting is included in the deep copy even though the full
                // constructor does not take it.
                ret.CustomScreenUpdateSetting = m_CustomScreenUpdateSetting.Clone();
            }
            // ADD END 2011/04/24 UI REALM SDK
            ret.Type = m_Type;
            // Each typed control slot is cloned separately, and setting one slot in the copy does
            // not clear another.
            if (m_StringControl != null)
            {
                ret.StringControl = m_StringControl.Clone();
            }
            if (m_NumericControl != null)
            {
                ret.NumericControl = m_NumericControl.Clone();
            }
            if (m_ToggleControl != null)
            {
                ret.ToggleControl = m_ToggleControl.Clone();
            }
            if (m_DateAndTimeControl != null)
            {
                ret.DateAndTimeControl = m_DateAndTimeControl.Clone();
            }
            if (m_TextControl != null)
            {
                ret.TextControl = m_TextControl.Clone();
            }
            if (m_StaticSelectionControl != null)
            {
                ret.StaticSelectionControl = m_StaticSelectionControl.Clone();
            }
            if (m_StaticMultipleSelectionControl != null)
            {
                ret.StaticMultipleSelectionControl = m_StaticMultipleSelectionControl.Clone();
            }
            if (m_StringSelectionControl != null)
            {
                ret.StringSelectionControl = m_StringSelectionControl.Clone();
            }
            if (m_SearchStringControl != null)
            {
                ret.SearchStringControl = m_SearchStringControl.Clone();
            }
            return ret;
        }

        /// <summary>
        /// This is an overload that takes a Control, not an override of object.Equals. Collections
        /// and == still use reference equality.
        /// </summary>
        public bool Equals(Control obj)
        {
            // A null argument returns false. For each field, two nulls match, null against
            // non-null does not, and two non-null values are compared with the value's own Equals.
            if (obj != null)
            {
                // The two null-mismatch branches and the value check below together make null
                // equal only to null. For example, Name null here and "" on obj gives false, even
                // though both may look empty.
                if (m_Name == null && obj.Name != null)
                {
                    return false;
                }
                else if (m_Name != null && obj.Name == null)
                {
                    return false;
                }
                else
                {
                    // The value check calls Equals on obj's field with this object's field as the
                    // argument. For strings the result is ordinal and case-sensitive, so "OK" and
                    // "ok" differ.
                    if (m_Name != null && obj.Name != null && !obj.Name.Equals(m_Name))
                    {
                        return false;
                    }
                }
                if (m_CustomName == null && obj.CustomName != null)
                {
                    return false;
                }
                else if (m_CustomName != null && obj.CustomName == null)
                {
                    return false;
                }
                else
                {
                    if (m_CustomName != null && obj.CustomName != null && !obj.CustomName.Equals(m_CustomName))
                    {
                        return false;
                    }
                }
                if (m_Message == null && obj.Message != null)
                {
                    return false;
                }
                else if (m_Message != null && obj.Message == null)
                {
                    return false;
                }
                else
                {
                    if (m_Message != null && obj.Message != null && !obj.Message.Equals(m_Message))
                    {
                        return false;
                    }
                }
                // ShortMessage is compared like the other strings. Two Controls built by the full
                // constructor with the same arguments can therefore still differ if ShortMessage
                // was set later on only one of them.
                if (m_ShortMessage == null && obj.ShortMessage != null)
                {
                    return false;
                }
                else if (m_ShortMessage != null && obj.ShortMessage == null)
                {
                    return false;
                }
                else
                {
                    if (m_ShortMessage != null && obj.ShortMessage != null && !obj.ShortMessage.Equals(m_ShortMessage))
                    {
                        return false;
                    }
                }
                if (m_ID == null && obj.ID != null)
                {
                    return false;
                }
                else if (m_ID != null && obj.ID == null)
                {
                    return false;
                }
                else
                {
                    if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                if (m_MeaningType == null && obj.MeaningType != null)
                {
                    return false;
                }
                else if (m_MeaningType != null && obj.MeaningType == null)
                {
                    return false;
                }
                else
                {
                    if (m_MeaningType != null && obj.MeaningType != null && !obj.MeaningType.Equals(m_MeaningType))
                    {
                        return false;
                    }
                }
                if (m_UsageType == null && obj.UsageType != null)
                {
                    return false;
                }
                else if (m_UsageType != null && obj.UsageType == null)
                {
                    return false;
                }
                else
                {
                    if (m_UsageType != null && obj.UsageType != null && !obj.UsageType.Equals(m_UsageType))
                    {
                        return false;
                    }
                }
                if (m_EditType == null && obj.EditType != null)
                {
                    return false;
                }
                else if (m_EditType != null && obj.EditType == null)
                {
                    return false;
                }
                else
                {
                    if (m_EditType != null && obj.EditType != null && !obj.EditType.Equals(m_EditType))
                    {
                        return false;
                    }
                }
                // Icon equality is left to Icon.Equals, called on obj's icon.
                if (m_Icon == null && obj.Icon != null)
                {
                    return false;
                }
                else if (m_Icon != null && obj.Icon == null)
                {
                    return false;
                }
                else
                {
                    if (m_Icon != null && obj.Icon != null && !obj.Icon.Equals(m_Icon))
                    {
                        return false;
                    }
                }
                // ADD START 2011/04/24 UI REALM SDK
                if (m_CustomScreenUpdateSetting == null && obj.CustomScreenUpdateSetting != null)
                {
                    // An unset CustomScreenUpdateSetting on one side and a set one on the other is
                    // a mismatch, as with every other nested field.
                    return false;
                }
                else if (m_CustomScreenUpdateSetting != null && obj.CustomScreenUpdateSetting == null)
                {
                    return false;
                }
                else
                {
                    if (m_CustomScreenUpdateSetting != null && obj.CustomScreenUpdateSetting != null && !obj.CustomScreenUpdateSetting.Equals(m_CustomScreenUpdateSetting))
                    {
                        return false;
                    }
                }
                // ADD END 2011/04/24 UI REALM SDK
                if (m_Type == null && obj.Type != null)
                {
                    // Type is compared only as a string. The typed control objects are checked
                    // separately below, whatever Type says.
                    return false;
                }
                else if (m_Type != null && obj.Type == null)
                {
                    return false;
                }
                else
                {
                    if (m_Type != null && obj.Type != null && !obj.Type.Equals(m_Type))
                    {
                        return false;
                    }
                }
                // From here on, each typed control slot is compared through its own Equals. All
                // nine slots must match, and slots unset on both sides count as matching.
                if (m_StringControl == null && obj.StringControl != null)
                {
                    return false;
                }
                else if (m_StringControl != null && obj.StringControl == null)
                {
                    return false;
                }
                else
                {
                    if (m_StringControl != null && obj.StringControl != null && !obj.StringControl.Equals(m_StringControl))
                    {
                        return false;
                    }
                }
                if (m_NumericControl == null && obj.NumericControl != null)
                {
                    return false;
                }
                else if (m_NumericControl != null && obj.NumericControl == null)
                {
                    return false;
                }
                else
                {
                    if (m_NumericControl != null && obj.NumericControl != null && !obj.NumericControl.Equals(m_NumericControl))
                    {
                        return false;
                    }
                }
                if (m_ToggleControl == null && obj.ToggleControl != null)
                {
                    return false;
                }
                else if (m_ToggleControl != null && obj.ToggleControl == null)
                {
                    return false;
                }
                else
                {
                    if (m_ToggleControl != null && obj.ToggleControl != null && !obj.ToggleControl.Equals(m_ToggleControl))
                    {
                        return false;
                    }
                }
                if (m_DateAndTimeControl == null && obj.DateAndTimeControl != null)
                {
                    return false;
                }
                else if (m_DateAndTimeControl != null && obj.DateAndTimeControl == null)
                {
                    return false;
                }
                else
                {
                    if (m_DateAndTimeControl != null && obj.DateAndTimeControl != null && !obj.DateAndTimeControl.Equals(m_DateAndTimeControl))
                    {
                        return false;
                    }
                }
                if (m_TextControl == null && obj.TextControl != null)
                {
                    return false;
                }
                else if (m_TextControl != null && obj.TextControl == null)
                {
                    return false;
                }
                else
                {
                    if (m_TextControl != null && obj.TextControl != null && !obj.TextControl.Equals(m_TextControl))
                    {
                        return false;
                    }
                }
                if (m_StaticSelectionControl == null && obj.StaticSelectionControl != null)
                {
                    return false;
                }
                else if (m_StaticSelectionControl != null && obj.StaticSelectionControl == null)
                {
                    return false;
                }
                else
                {
                    if (m_StaticSelectionControl != null && obj.StaticSelectionControl != null && !obj.StaticSelectionControl.Equals(m_StaticSelectionControl))
                    {
                        return false;
                    }
                }
                if (m_StaticMultipleSelectionControl == null && obj.StaticMultipleSelectionControl != null)
                {
                    return false;
                }
                else if (m_StaticMultipleSelectionControl != null && obj.StaticMultipleSelectionControl == null)
                {
                    return false;
                }
                else
                {
                    if (m_StaticMultipleSelectionControl != null && obj.StaticMultipleSelectionControl != null && !obj.StaticMultipleSelectionControl.Equals(m_StaticMultipleSelectionControl))
                    {
                        return false;
                    }
                }
                if (m_StringSelectionControl == null && obj.StringSelectionControl != null)
                {
                    return false;
                }
                else if (m_StringSelectionControl != null && obj.StringSelectionControl == null)
                {
                    return false;
                }
                else
                {
                    if (m_StringSelectionControl != null && obj.StringSelectionControl != null && !obj.StringSelectionControl.Equals(m_StringSelectionControl))
                    {
                        return false;
                    }
                }
                if (m_SearchStringControl == null && obj.SearchStringControl != null)
                {
                    return false;
                }
                else if (m_SearchStringControl != null && obj.SearchStringControl == null)
                {
                    return false;
                }
                else
                {
                    if (m_SearchStringControl != null && obj.SearchStringControl != null && !obj.SearchStringControl.Equals(m_SearchStringControl))
                    {
                        return false;
                    }
                }
                // Reached only when every field matched. The order of the checks decides only
                // which mismatch ends the walk, not the result.
                return true;
            }
            // A null argument is never equal.
            return false;
        }
        /// <summary>
        /// Name of Control.
        /// </summary>
        public String Name
        {
            // The properties store and return the field with no checks and no copying. A nested
            // object read through a property is the same object the Control holds.
            get { return m_Name; }
            set { m_Name = value; }
        }
        /// <summary>
        /// CustomName of Control.
        /// </summary>
        public String CustomName
        {
            get { return m_CustomName; }
            set { m_CustomName = value; }
        }
        /// <summary>
        /// Message of Control. 
        /// </summary>
        public String Message
        {
            get { return m_Message; }
            set { m_Message = value; }
        }
        /// <summary>
        /// ShortMessage of Control.
        /// </summary>
        public String ShortMessage
        {
            get { return m_ShortMessage; }
            set { m_ShortMessage = value; }
        }
        /// <summary>
        /// ID of the Control.
        /// </summary>
        public String ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// MeaningType of Control.
        /// </summary>
        public String MeaningType
        {
            get { return m_MeaningType; }
            set { m_MeaningType = value; }
        }
        /// <summary>
        /// UsageType of Control.
        /// </summary>
        public String UsageType
        {
            get { return m_UsageType; }
            set { m_UsageType = value; }
        }
        /// <summary>
        /// EditType of Control.
        /// </summary>
        public String EditType
        {
            get { return m_EditType; }
            set { m_EditType = value; }
        }
        /// <summary>
        /// Object of Icon class.
        /// </summary>
        public Icon Icon
        {
            get { return m_Icon; }
            // Setting Icon stores the reference as given. Clone is the way to get an independent
            // copy.
            set { m_Icon = value; }
        }
        // ADD START 2011/04/24 UI REALM SDK
        public CustomScreenUpdateSetting CustomScreenUpdateSetting
        {
            get { return m_CustomScreenUpdateSetting; }
            set { m_CustomScreenUpdateSetting = value; }
        }
        // ADD END 2011/04/24 UI REALM SDK
        /// <summary>
        /// Type of Control.
        /// </summary>
        public String Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
        /// <summary>
        /// Object of StringControl class. 
        /// </summary>
        public StringControl StringControl
        {
            get { return m_StringControl; }
            set { m_StringControl = value; }
        }
        /// <summary>
        /// Object of NumericControl class. 
        /// </summary>
        public NumericControl NumericControl
        {
            get { return m_NumericControl; }
            set { m_NumericControl = value; }
        }
        /// <summary>
        /// Object of ToggleControl class. 
        /// </summary>
        public ToggleControl ToggleControl
        {
            get { return m_ToggleControl; }
            set { m_ToggleControl = value; }
        }
        /// <summary>
        /// Object of DateAndTimeControl class.
        /// </summary>
        public DateAndTimeControl DateAndTimeControl
        {
            get { return m_DateAndTimeControl; }
            set { m_DateAndTimeControl = value; }
        }
        /// <summary>
        /// Object of TextControl class.
        /// </summary>
        public TextControl TextControl
        {
            get { return m_TextControl; }
            set { m_TextControl = value; }
        }
        /// <summary>
        /// Object of StaticSelectionControl class.
        /// </summary>
        public StaticSelectionControl StaticSelectionControl
        {
            get { return m_StaticSelectionControl; }
            set { m_StaticSelectionControl = value; }
        }
        /// <summary>
        /// Object of StaticMultipleSelectionControl class.
        /// </summary>
        public StaticMultipleSelectionControl StaticMultipleSelectionControl
        {
            get { return m_StaticMultipleSelectionControl; }
            set { m_StaticMultipleSelectionControl = value; }
        }
        /// <summary>
        /// Object of StringSelectionControl class.
        /// </summary>
        public StringSelectionControl StringSelectionControl
        {
            get { return m_StringSelectionControl; }
            set { m_StringSelectionControl = value; }
        }
        /// <summary>
        /// Object of SearchStringControl class.
        /// </summary>
        public SearchStringControl SearchStringControl
        {
            get { return m_SearchStringControl; }
            set { m_SearchStringControl = value; }
        }
        #endregion
    }
    //*****<<2011/06/02 SDK REALM END>>*****
}
