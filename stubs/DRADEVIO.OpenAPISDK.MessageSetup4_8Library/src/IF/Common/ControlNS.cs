// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ControlNS
{
    public class Control
    {
        private string m_Name;
        private string m_CustomName;
        private string m_Message;
        private string m_ShortMessage;
        private string m_ID;
        private string m_MeaningType;
        private string m_UsageType;
        private string m_EditType;
        private Icon m_Icon;
        private CustomScreenUpdateSetting m_CustomScreenUpdateSetting;
        private string m_Type;
        private StringControl m_StringControl;
        private NumericControl m_NumericControl;
        private ToggleControl m_ToggleControl;
        private DateAndTimeControl m_DateAndTimeControl;
        private TextControl m_TextControl;
        private StaticSelectionControl m_StaticSelectionControl;
        private StaticMultipleSelectionControl m_StaticMultipleSelectionControl;
        private StringSelectionControl m_StringSelectionControl;
        private SearchStringControl m_SearchStringControl;

        public Control Clone()
        {
            Control obj_ = new Control();
            obj_.Name = m_Name;
            obj_.CustomName = m_CustomName;
            obj_.Message = m_Message;
            obj_.ShortMessage = m_ShortMessage;
            obj_.ID = m_ID;
            obj_.MeaningType = m_MeaningType;
            obj_.UsageType = m_UsageType;
            obj_.EditType = m_EditType;
            obj_.Icon = (m_Icon == null) ? null : m_Icon.Clone();
            obj_.CustomScreenUpdateSetting = (m_CustomScreenUpdateSetting == null) ? null : m_CustomScreenUpdateSetting.Clone();
            obj_.Type = m_Type;
            obj_.StringControl = (m_StringControl == null) ? null : m_StringControl.Clone();
            obj_.NumericControl = (m_NumericControl == null) ? null : m_NumericControl.Clone();
            obj_.ToggleControl = (m_ToggleControl == null) ? null : m_ToggleControl.Clone();
            obj_.DateAndTimeControl = (m_DateAndTimeControl == null) ? null : m_DateAndTimeControl.Clone();
            obj_.TextControl = (m_TextControl == null) ? null : m_TextControl.Clone();
            obj_.StaticSelectionControl = (m_StaticSelectionControl == null) ? null : m_StaticSelectionControl.Clone();
            obj_.StaticMultipleSelectionControl = (m_StaticMultipleSelectionControl == null) ? null : m_StaticMultipleSelectionControl.Clone();
            obj_.StringSelectionControl = (m_StringSelectionControl == null) ? null : m_StringSelectionControl.Clone();
            obj_.SearchStringControl = (m_SearchStringControl == null) ? null : m_SearchStringControl.Clone();
            return obj_;
        }

        public string Name { get { return m_Name; } set { m_Name = value; } }
        public string CustomName { get { return m_CustomName; } set { m_CustomName = value; } }
        public string Message { get { return m_Message; } set { m_Message = value; } }
        public string ShortMessage { get { return m_ShortMessage; } set { m_ShortMessage = value; } }
        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string MeaningType { get { return m_MeaningType; } set { m_MeaningType = value; } }
        public string UsageType { get { return m_UsageType; } set { m_UsageType = value; } }
        public string EditType { get { return m_EditType; } set { m_EditType = value; } }
        public Icon Icon { get { return m_Icon; } set { m_Icon = value; } }
        public CustomScreenUpdateSetting CustomScreenUpdateSetting { get { return m_CustomScreenUpdateSetting; } set { m_CustomScreenUpdateSetting = value; } }
        public string Type { get { return m_Type; } set { m_Type = value; } }
        public StringControl StringControl { get { return m_StringControl; } set { m_StringControl = value; } }
        public NumericControl NumericControl { get { return m_NumericControl; } set { m_NumericControl = value; } }
        public ToggleControl ToggleControl { get { return m_ToggleControl; } set { m_ToggleControl = value; } }
        public DateAndTimeControl DateAndTimeControl { get { return m_DateAndTimeControl; } set { m_DateAndTimeControl = value; } }
        public TextControl TextControl { get { return m_TextControl; } set { m_TextControl = value; } }
        public StaticSelectionControl StaticSelectionControl { get { return m_StaticSelectionControl; } set { m_StaticSelectionControl = value; } }
        public StaticMultipleSelectionControl StaticMultipleSelectionControl { get { return m_StaticMultipleSelectionControl; } set { m_StaticMultipleSelectionControl = value; } }
        public StringSelectionControl StringSelectionControl { get { return m_StringSelectionControl; } set { m_StringSelectionControl = value; } }
        public SearchStringControl SearchStringControl { get { return m_SearchStringControl; } set { m_SearchStringControl = value; } }
    }

    public class CustomScreenUpdateSetting
    {
        private string m_Enable;

        public CustomScreenUpdateSetting Clone()
        {
            CustomScreenUpdateSetting obj_ = new CustomScreenUpdateSetting();
            obj_.Enable = m_Enable;
            return obj_;
        }

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
    }

    public class DateAndTimeControl
    {
        private Value m_Value;
        private string m_DisplayType;
        private string m_DefaultType;

        public DateAndTimeControl Clone()
        {
            DateAndTimeControl obj_ = new DateAndTimeControl();
            obj_.Value = (m_Value == null) ? null : m_Value.Clone();
            obj_.DisplayType = m_DisplayType;
            obj_.DefaultType = m_DefaultType;
            return obj_;
        }

        public Value Value { get { return m_Value; } set { m_Value = value; } }
        public string DisplayType { get { return m_DisplayType; } set { m_DisplayType = value; } }
        public string DefaultType { get { return m_DefaultType; } set { m_DefaultType = value; } }
    }

    public class ListButton
    {
        private string m_ID;
        private string m_Name;

        public ListButton Clone()
        {
            ListButton obj_ = new ListButton();
            obj_.ID = m_ID;
            obj_.Name = m_Name;
            return obj_;
        }

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Name { get { return m_Name; } set { m_Name = value; } }
    }

    public class NumericControl
    {
        private string m_Value;
        private string m_DisplayType;
        private string m_InputType;
        private string m_Min;
        private string m_Max;

        public NumericControl Clone()
        {
            NumericControl obj_ = new NumericControl();
            obj_.Value = m_Value;
            obj_.DisplayType = m_DisplayType;
            obj_.InputType = m_InputType;
            obj_.Min = m_Min;
            obj_.Max = m_Max;
            return obj_;
        }

        public string Value { get { return m_Value; } set { m_Value = value; } }
        public string DisplayType { get { return m_DisplayType; } set { m_DisplayType = value; } }
        public string InputType { get { return m_InputType; } set { m_InputType = value; } }
        public string Min { get { return m_Min; } set { m_Min = value; } }
        public string Max { get { return m_Max; } set { m_Max = value; } }
    }

    public class SearchStringControl
    {
        private string m_Value;
        private string m_ListType;
        private ListButton m_ListButton;
        private string m_KeyBoardType;
        private string m_Min;
        private string m_Max;
        private string m_StringInputUseSetting;

        public SearchStringControl Clone()
        {
            SearchStringControl obj_ = new SearchStringControl();
            obj_.Value = m_Value;
            obj_.ListType = m_ListType;
            obj_.ListButton = (m_ListButton == null) ? null : m_ListButton.Clone();
            obj_.KeyBoardType = m_KeyBoardType;
            obj_.Min = m_Min;
            obj_.Max = m_Max;
            obj_.StringInputUseSetting = m_StringInputUseSetting;
            return obj_;
        }

        public string Value { get { return m_Value; } set { m_Value = value; } }
        public string ListType { get { return m_ListType; } set { m_ListType = value; } }
        public ListButton ListButton { get { return m_ListButton; } set { m_ListButton = value; } }
        public string KeyBoardType { get { return m_KeyBoardType; } set { m_KeyBoardType = value; } }
        public string Min { get { return m_Min; } set { m_Min = value; } }
        public string Max { get { return m_Max; } set { m_Max = value; } }
        public string StringInputUseSetting { get { return m_StringInputUseSetting; } set { m_StringInputUseSetting = value; } }
    }

    public class Selection
    {
        private string m_ID;
        private string m_Name;
        private Icon m_Icon;

        public Selection Clone()
        {
            Selection obj_ = new Selection();
            obj_.ID = m_ID;
            obj_.Name = m_Name;
            obj_.Icon = (m_Icon == null) ? null : m_Icon.Clone();
            return obj_;
        }

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Name { get { return m_Name; } set { m_Name = value; } }
        public Icon Icon { get { return m_Icon; } set { m_Icon = value; } }
    }

    public class SelectionList
    {
        private Selection[] m_Selection;
        private string m_ArraySize;

        public SelectionList Clone()
        {
            SelectionList obj_ = new SelectionList();
            if (m_Selection != null)
            {
                obj_.Selection = new Selection[m_Selection.Length];
                for (int i = 0; i < m_Selection.Length; i++)
                {
                    obj_.Selection[i] = (m_Selection[i] == null) ? null : m_Selection[i].Clone();
                }
            }
            obj_.ArraySize = m_ArraySize;
            return obj_;
        }

        [XmlElement("Selection")]
        public Selection[] Selection { get { return m_Selection; } set { m_Selection = value; } }
        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
    }

    public class StaticMultipleSelectionControl
    {
        private ValueList m_ValueList;
        private string m_ListType;
        private SelectionList m_SelectionList;

        public StaticMultipleSelectionControl Clone()
        {
            StaticMultipleSelectionControl obj_ = new StaticMultipleSelectionControl();
            obj_.ValueList = (m_ValueList == null) ? null : m_ValueList.Clone();
            obj_.ListType = m_ListType;
            obj_.SelectionList = (m_SelectionList == null) ? null : m_SelectionList.Clone();
            return obj_;
        }

        public ValueList ValueList { get { return m_ValueList; } set { m_ValueList = value; } }
        public string ListType { get { return m_ListType; } set { m_ListType = value; } }
        public SelectionList SelectionList { get { return m_SelectionList; } set { m_SelectionList = value; } }
    }

    public class StaticSelectionControl
    {
        private string m_Value;
        private string m_ListType;
        private SelectionList m_SelectionList;

        public StaticSelectionControl Clone()
        {
            StaticSelectionControl obj_ = new StaticSelectionControl();
            obj_.Value = m_Value;
            obj_.ListType = m_ListType;
            obj_.SelectionList = (m_SelectionList == null) ? null : m_SelectionList.Clone();
            return obj_;
        }

        public string Value { get { return m_Value; } set { m_Value = value; } }
        public string ListType { get { return m_ListType; } set { m_ListType = value; } }
        public SelectionList SelectionList { get { return m_SelectionList; } set { m_SelectionList = value; } }
    }

    public class StringControl
    {
        private string m_Value;
        private string m_DisplayType;
        private string m_KeyBoardType;
        private string m_Min;
        private string m_Max;

        public StringControl Clone()
        {
            StringControl obj_ = new StringControl();
            obj_.Value = m_Value;
            obj_.DisplayType = m_DisplayType;
            obj_.KeyBoardType = m_KeyBoardType;
            obj_.Min = m_Min;
            obj_.Max = m_Max;
            return obj_;
        }

        public string Value { get { return m_Value; } set { m_Value = value; } }
        public string DisplayType { get { return m_DisplayType; } set { m_DisplayType = value; } }
        public string KeyBoardType { get { return m_KeyBoardType; } set { m_KeyBoardType = value; } }
        public string Min { get { return m_Min; } set { m_Min = value; } }
        public string Max { get { return m_Max; } set { m_Max = value; } }
    }

    public class StringSelectionControl
    {
        private ListButton m_ListButton;

        public StringSelectionControl Clone()
        {
            StringSelectionControl obj_ = new StringSelectionControl();
            obj_.ListButton = (m_ListButton == null) ? null : m_ListButton.Clone();
            return obj_;
        }

        public ListButton ListButton { get { return m_ListButton; } set { m_ListButton = value; } }
    }

    public class TextControl
    {
        private string m_Value;

        public TextControl Clone()
        {
            TextControl obj_ = new TextControl();
            obj_.Value = m_Value;
            return obj_;
        }

        public string Value { get { return m_Value; } set { m_Value = value; } }
    }

    public class TimeZone2
    {
        private string m_Hour;
        private string m_Minute;

        public TimeZone2 Clone()
        {
            TimeZone2 obj_ = new TimeZone2();
            obj_.Hour = m_Hour;
            obj_.Minute = m_Minute;
            return obj_;
        }

        public string Hour { get { return m_Hour; } set { m_Hour = value; } }
        public string Minute { get { return m_Minute; } set { m_Minute = value; } }
    }

    public class ToggleControl
    {
        private string m_Value;
        private string m_TrueButtonName;
        private string m_FalseButtonName;

        public ToggleControl Clone()
        {
            ToggleControl obj_ = new ToggleControl();
            obj_.Value = m_Value;
            obj_.TrueButtonName = m_TrueButtonName;
            obj_.FalseButtonName = m_FalseButtonName;
            return obj_;
        }

        public string Value { get { return m_Value; } set { m_Value = value; } }
        public string TrueButtonName { get { return m_TrueButtonName; } set { m_TrueButtonName = value; } }
        public string FalseButtonName { get { return m_FalseButtonName; } set { m_FalseButtonName = value; } }
    }

    public class Value
    {
        private string m_Year;
        private string m_Month;
        private string m_Day;
        private string m_Hour;
        private string m_Minute;
        private TimeZone2 m_TimeZone2;

        public Value Clone()
        {
            Value obj_ = new Value();
            obj_.Year = m_Year;
            obj_.Month = m_Month;
            obj_.Day = m_Day;
            obj_.Hour = m_Hour;
            obj_.Minute = m_Minute;
            obj_.TimeZone2 = (m_TimeZone2 == null) ? null : m_TimeZone2.Clone();
            return obj_;
        }

        public string Year { get { return m_Year; } set { m_Year = value; } }
        public string Month { get { return m_Month; } set { m_Month = value; } }
        public string Day { get { return m_Day; } set { m_Day = value; } }
        public string Hour { get { return m_Hour; } set { m_Hour = value; } }
        public string Minute { get { return m_Minute; } set { m_Minute = value; } }
        public TimeZone2 TimeZone2 { get { return m_TimeZone2; } set { m_TimeZone2 = value; } }
    }

    public class ValueList
    {
        private string[] m_Value;
        private string m_ArraySize;

        public ValueList Clone()
        {
            ValueList obj_ = new ValueList();
            obj_.Value = (m_Value == null) ? null : (string[])m_Value.Clone();
            obj_.ArraySize = m_ArraySize;
            return obj_;
        }

        [XmlElement("Value")]
        public string[] Value { get { return m_Value; } set { m_Value = value; } }
        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
    }
}
