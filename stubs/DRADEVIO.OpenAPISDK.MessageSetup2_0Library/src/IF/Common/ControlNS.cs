// Stands in for the printer SDK's message library of function version 2.0 (DRADEVIO.OpenAPISDK.MessageSetup2_0Library), written from
// 022's callers (SequenceSetupLibrary V2_0): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ControlNS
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
            Control o = new Control();
            o.Name = m_Name;
            o.CustomName = m_CustomName;
            o.Message = m_Message;
            o.ShortMessage = m_ShortMessage;
            o.ID = m_ID;
            o.MeaningType = m_MeaningType;
            o.UsageType = m_UsageType;
            o.EditType = m_EditType;
            o.Icon = (m_Icon == null) ? null : m_Icon.Clone();
            o.CustomScreenUpdateSetting = (m_CustomScreenUpdateSetting == null) ? null : m_CustomScreenUpdateSetting.Clone();
            o.Type = m_Type;
            o.StringControl = (m_StringControl == null) ? null : m_StringControl.Clone();
            o.NumericControl = (m_NumericControl == null) ? null : m_NumericControl.Clone();
            o.ToggleControl = (m_ToggleControl == null) ? null : m_ToggleControl.Clone();
            o.DateAndTimeControl = (m_DateAndTimeControl == null) ? null : m_DateAndTimeControl.Clone();
            o.TextControl = (m_TextControl == null) ? null : m_TextControl.Clone();
            o.StaticSelectionControl = (m_StaticSelectionControl == null) ? null : m_StaticSelectionControl.Clone();
            o.StaticMultipleSelectionControl = (m_StaticMultipleSelectionControl == null) ? null : m_StaticMultipleSelectionControl.Clone();
            o.StringSelectionControl = (m_StringSelectionControl == null) ? null : m_StringSelectionControl.Clone();
            o.SearchStringControl = (m_SearchStringControl == null) ? null : m_SearchStringControl.Clone();
            return o;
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
            CustomScreenUpdateSetting o = new CustomScreenUpdateSetting();
            o.Enable = m_Enable;
            return o;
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
            DateAndTimeControl o = new DateAndTimeControl();
            o.Value = (m_Value == null) ? null : m_Value.Clone();
            o.DisplayType = m_DisplayType;
            o.DefaultType = m_DefaultType;
            return o;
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
            ListButton o = new ListButton();
            o.ID = m_ID;
            o.Name = m_Name;
            return o;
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
            NumericControl o = new NumericControl();
            o.Value = m_Value;
            o.DisplayType = m_DisplayType;
            o.InputType = m_InputType;
            o.Min = m_Min;
            o.Max = m_Max;
            return o;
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
            SearchStringControl o = new SearchStringControl();
            o.Value = m_Value;
            o.ListType = m_ListType;
            o.ListButton = (m_ListButton == null) ? null : m_ListButton.Clone();
            o.KeyBoardType = m_KeyBoardType;
            o.Min = m_Min;
            o.Max = m_Max;
            o.StringInputUseSetting = m_StringInputUseSetting;
            return o;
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
        private String m_ID;
        private String m_Name;
        private Icon m_Icon;

        public Selection Clone()
        {
            Selection o = new Selection();
            o.ID = m_ID;
            o.Name = m_Name;
            o.Icon = (m_Icon == null) ? null : m_Icon.Clone();
            return o;
        }

        public String ID { get { return m_ID; } set { m_ID = value; } }
        public String Name { get { return m_Name; } set { m_Name = value; } }
        public Icon Icon { get { return m_Icon; } set { m_Icon = value; } }
    }

    public class SelectionList
    {
        private Selection[] m_Selection;
        private string m_ArraySize;

        public SelectionList Clone()
        {
            SelectionList o = new SelectionList();
            if (m_Selection != null)
            {
                o.Selection = new Selection[m_Selection.Length];
                for (int i = 0; i < m_Selection.Length; i++)
                {
                    o.Selection[i] = (m_Selection[i] == null) ? null : m_Selection[i].Clone();
                }
            }
            o.ArraySize = m_ArraySize;
            return o;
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
            StaticMultipleSelectionControl o = new StaticMultipleSelectionControl();
            o.ValueList = (m_ValueList == null) ? null : m_ValueList.Clone();
            o.ListType = m_ListType;
            o.SelectionList = (m_SelectionList == null) ? null : m_SelectionList.Clone();
            return o;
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
            StaticSelectionControl o = new StaticSelectionControl();
            o.Value = m_Value;
            o.ListType = m_ListType;
            o.SelectionList = (m_SelectionList == null) ? null : m_SelectionList.Clone();
            return o;
        }

        public string Value { get { return m_Value; } set { m_Value = value; } }
        public string ListType { get { return m_ListType; } set { m_ListType = value; } }
        public SelectionList SelectionList { get { return m_SelectionList; } set { m_SelectionList = value; } }
    }

    public class StringControl
    {
        private String m_Value;
        private String m_DisplayType;
        private String m_KeyBoardType;
        private String m_Min;
        private String m_Max;

        public StringControl Clone()
        {
            StringControl o = new StringControl();
            o.Value = m_Value;
            o.DisplayType = m_DisplayType;
            o.KeyBoardType = m_KeyBoardType;
            o.Min = m_Min;
            o.Max = m_Max;
            return o;
        }

        public String Value { get { return m_Value; } set { m_Value = value; } }
        public String DisplayType { get { return m_DisplayType; } set { m_DisplayType = value; } }
        public String KeyBoardType { get { return m_KeyBoardType; } set { m_KeyBoardType = value; } }
        public String Min { get { return m_Min; } set { m_Min = value; } }
        public String Max { get { return m_Max; } set { m_Max = value; } }
    }

    public class StringSelectionControl
    {
        private string m_Value;
        private string m_ListType;
        private ListButton m_ListButton;
        private string m_KeyBoardType;
        private string m_Min;
        private string m_Max;

        public StringSelectionControl Clone()
        {
            StringSelectionControl o = new StringSelectionControl();
            o.Value = m_Value;
            o.ListType = m_ListType;
            o.ListButton = (m_ListButton == null) ? null : m_ListButton.Clone();
            o.KeyBoardType = m_KeyBoardType;
            o.Min = m_Min;
            o.Max = m_Max;
            return o;
        }

        public string Value { get { return m_Value; } set { m_Value = value; } }
        public string ListType { get { return m_ListType; } set { m_ListType = value; } }
        public ListButton ListButton { get { return m_ListButton; } set { m_ListButton = value; } }
        public string KeyBoardType { get { return m_KeyBoardType; } set { m_KeyBoardType = value; } }
        public string Min { get { return m_Min; } set { m_Min = value; } }
        public string Max { get { return m_Max; } set { m_Max = value; } }
    }

    public class TextControl
    {
        private string m_Value;

        public TextControl Clone()
        {
            TextControl o = new TextControl();
            o.Value = m_Value;
            return o;
        }

        public string Value { get { return m_Value; } set { m_Value = value; } }
    }

    public class TimeZone2
    {
        private string m_Hour;
        private string m_Minute;

        public TimeZone2 Clone()
        {
            TimeZone2 o = new TimeZone2();
            o.Hour = m_Hour;
            o.Minute = m_Minute;
            return o;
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
            ToggleControl o = new ToggleControl();
            o.Value = m_Value;
            o.TrueButtonName = m_TrueButtonName;
            o.FalseButtonName = m_FalseButtonName;
            return o;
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
            Value o = new Value();
            o.Year = m_Year;
            o.Month = m_Month;
            o.Day = m_Day;
            o.Hour = m_Hour;
            o.Minute = m_Minute;
            o.TimeZone2 = (m_TimeZone2 == null) ? null : m_TimeZone2.Clone();
            return o;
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
            ValueList o = new ValueList();
            o.Value = (m_Value == null) ? null : (string[])m_Value.Clone();
            o.ArraySize = m_ArraySize;
            return o;
        }

        [XmlElement("Value")]
        public string[] Value { get { return m_Value; } set { m_Value = value; } }
        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
    }
}
