// Stands in for the printer SDK's message library of function version 4.0 (DRADEVIO.OpenAPISDK.MessageSetup4_0Library), written from
// 022's callers (SequenceSetupLibrary V4_0): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ControlNS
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
            Control c = new Control();
            c.m_Name = m_Name;
            c.m_CustomName = m_CustomName;
            c.m_Message = m_Message;
            c.m_ShortMessage = m_ShortMessage;
            c.m_ID = m_ID;
            c.m_MeaningType = m_MeaningType;
            c.m_UsageType = m_UsageType;
            c.m_EditType = m_EditType;
            if (m_Icon != null) c.m_Icon = m_Icon.Clone();
            if (m_CustomScreenUpdateSetting != null) c.m_CustomScreenUpdateSetting = m_CustomScreenUpdateSetting.Clone();
            c.m_Type = m_Type;
            if (m_StringControl != null) c.m_StringControl = m_StringControl.Clone();
            if (m_NumericControl != null) c.m_NumericControl = m_NumericControl.Clone();
            if (m_ToggleControl != null) c.m_ToggleControl = m_ToggleControl.Clone();
            if (m_DateAndTimeControl != null) c.m_DateAndTimeControl = m_DateAndTimeControl.Clone();
            if (m_TextControl != null) c.m_TextControl = m_TextControl.Clone();
            if (m_StaticSelectionControl != null) c.m_StaticSelectionControl = m_StaticSelectionControl.Clone();
            if (m_StaticMultipleSelectionControl != null) c.m_StaticMultipleSelectionControl = m_StaticMultipleSelectionControl.Clone();
            if (m_StringSelectionControl != null) c.m_StringSelectionControl = m_StringSelectionControl.Clone();
            if (m_SearchStringControl != null) c.m_SearchStringControl = m_SearchStringControl.Clone();
            return c;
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
            CustomScreenUpdateSetting c = new CustomScreenUpdateSetting();
            c.m_Enable = m_Enable;
            return c;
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
            DateAndTimeControl c = new DateAndTimeControl();
            if (m_Value != null) c.m_Value = m_Value.Clone();
            c.m_DisplayType = m_DisplayType;
            c.m_DefaultType = m_DefaultType;
            return c;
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
            ListButton c = new ListButton();
            c.m_ID = m_ID;
            c.m_Name = m_Name;
            return c;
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
            NumericControl c = new NumericControl();
            c.m_Value = m_Value;
            c.m_DisplayType = m_DisplayType;
            c.m_InputType = m_InputType;
            c.m_Min = m_Min;
            c.m_Max = m_Max;
            return c;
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
            SearchStringControl c = new SearchStringControl();
            c.m_Value = m_Value;
            c.m_ListType = m_ListType;
            if (m_ListButton != null) c.m_ListButton = m_ListButton.Clone();
            c.m_KeyBoardType = m_KeyBoardType;
            c.m_Min = m_Min;
            c.m_Max = m_Max;
            c.m_StringInputUseSetting = m_StringInputUseSetting;
            return c;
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
            Selection c = new Selection();
            c.m_ID = m_ID;
            c.m_Name = m_Name;
            if (m_Icon != null) c.m_Icon = m_Icon.Clone();
            return c;
        }

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Name { get { return m_Name; } set { m_Name = value; } }
        public Icon Icon { get { return m_Icon; } set { m_Icon = value; } }
    }

    public class SelectionList
    {
        private Selection[] m_Selection;

        public SelectionList Clone()
        {
            SelectionList c = new SelectionList();
            if (m_Selection != null)
            {
                c.m_Selection = new Selection[m_Selection.Length];
                for (int i = 0; i < m_Selection.Length; i++)
                {
                    if (m_Selection[i] != null) c.m_Selection[i] = m_Selection[i].Clone();
                }
            }
            return c;
        }

        [XmlElement("Selection")]
        public Selection[] Selection { get { return m_Selection; } set { m_Selection = value; } }
        /// <summary>The count of Selection, "0" when there is none; a value set is ignored.</summary>
        public string ArraySize { get { return (m_Selection == null) ? "0" : m_Selection.Length.ToString(); } set { } }
    }

    public class StaticMultipleSelectionControl
    {
        private ValueList m_ValueList;
        private string m_ListType;
        private SelectionList m_SelectionList;

        public StaticMultipleSelectionControl Clone()
        {
            StaticMultipleSelectionControl c = new StaticMultipleSelectionControl();
            if (m_ValueList != null) c.m_ValueList = m_ValueList.Clone();
            c.m_ListType = m_ListType;
            if (m_SelectionList != null) c.m_SelectionList = m_SelectionList.Clone();
            return c;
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
            StaticSelectionControl c = new StaticSelectionControl();
            c.m_Value = m_Value;
            c.m_ListType = m_ListType;
            if (m_SelectionList != null) c.m_SelectionList = m_SelectionList.Clone();
            return c;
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
            StringControl c = new StringControl();
            c.m_Value = m_Value;
            c.m_DisplayType = m_DisplayType;
            c.m_KeyBoardType = m_KeyBoardType;
            c.m_Min = m_Min;
            c.m_Max = m_Max;
            return c;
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
            StringSelectionControl c = new StringSelectionControl();
            if (m_ListButton != null) c.m_ListButton = m_ListButton.Clone();
            return c;
        }

        public ListButton ListButton { get { return m_ListButton; } set { m_ListButton = value; } }
    }

    public class TextControl
    {
        private string m_Value;

        public TextControl Clone()
        {
            TextControl c = new TextControl();
            c.m_Value = m_Value;
            return c;
        }

        public string Value { get { return m_Value; } set { m_Value = value; } }
    }

    public class TimeZone2
    {
        private string m_Hour;
        private string m_Minute;

        public TimeZone2 Clone()
        {
            TimeZone2 c = new TimeZone2();
            c.m_Hour = m_Hour;
            c.m_Minute = m_Minute;
            return c;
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
            ToggleControl c = new ToggleControl();
            c.m_Value = m_Value;
            c.m_TrueButtonName = m_TrueButtonName;
            c.m_FalseButtonName = m_FalseButtonName;
            return c;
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
            Value c = new Value();
            c.m_Year = m_Year;
            c.m_Month = m_Month;
            c.m_Day = m_Day;
            c.m_Hour = m_Hour;
            c.m_Minute = m_Minute;
            if (m_TimeZone2 != null) c.m_TimeZone2 = m_TimeZone2.Clone();
            return c;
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

        public ValueList Clone()
        {
            ValueList c = new ValueList();
            if (m_Value != null) c.m_Value = (string[])m_Value.Clone();
            return c;
        }

        [XmlElement("Value")]
        public string[] Value { get { return m_Value; } set { m_Value = value; } }
        /// <summary>The count of Value, "0" when there is none; a value set is ignored.</summary>
        public string ArraySize { get { return (m_Value == null) ? "0" : m_Value.Length.ToString(); } set { } }
    }
}
