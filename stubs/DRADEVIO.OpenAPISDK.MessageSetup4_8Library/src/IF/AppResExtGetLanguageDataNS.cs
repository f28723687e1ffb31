// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS
{
    public class AppResExtGetLanguageData : DataModelsBase
    {
        private Result m_Result;
        private string m_SpecifiedLanguage;
        private ControlList m_ControlList;
        private Screen m_Screen;
        private ScreenList m_ScreenList;

        public AppResExtGetLanguageData XmlDeserialize(string s)
        {
            return (AppResExtGetLanguageData)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public string SpecifiedLanguage { get { return m_SpecifiedLanguage; } set { m_SpecifiedLanguage = value; } }
        public ControlList ControlList { get { return m_ControlList; } set { m_ControlList = value; } }
        public Screen Screen { get { return m_Screen; } set { m_Screen = value; } }
        public ScreenList ScreenList { get { return m_ScreenList; } set { m_ScreenList = value; } }
    }

    public class Authentication
    {
        private string m_Title;
        private CustomSetting m_CustomSetting;

        public string Title { get { return m_Title; } set { m_Title = value; } }
        public CustomSetting CustomSetting { get { return m_CustomSetting; } set { m_CustomSetting = value; } }
    }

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
        private StaticMultipleSelectionControl m_StaticMultipleSelectionControl;
        private StringSelectionControl m_StringSelectionControl;
        private SearchStringControl m_SearchStringControl;

        public string CustomName { get { return m_CustomName; } set { m_CustomName = value; } }
        public string Message { get { return m_Message; } set { m_Message = value; } }
        public string ShortMessage { get { return m_ShortMessage; } set { m_ShortMessage = value; } }
        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Type { get { return m_Type; } set { m_Type = value; } }
        public ToggleControl ToggleControl { get { return m_ToggleControl; } set { m_ToggleControl = value; } }
        public TextControl TextControl { get { return m_TextControl; } set { m_TextControl = value; } }
        public StaticSelectionControl StaticSelectionControl { get { return m_StaticSelectionControl; } set { m_StaticSelectionControl = value; } }
        public StaticMultipleSelectionControl StaticMultipleSelectionControl { get { return m_StaticMultipleSelectionControl; } set { m_StaticMultipleSelectionControl = value; } }
        public StringSelectionControl StringSelectionControl { get { return m_StringSelectionControl; } set { m_StringSelectionControl = value; } }
        public SearchStringControl SearchStringControl { get { return m_SearchStringControl; } set { m_SearchStringControl = value; } }
    }

    public class ControlList
    {
        private string m_ArraySize;
        private Control[] m_Control;

        [XmlIgnoreAttribute]
        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("Control")]
        public Control[] Control { get { return m_Control; } set { m_Control = value; } }
    }

    public class CustomSetting
    {
        private string m_ID;
        private string m_Type;
        private string m_Name;

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Type { get { return m_Type; } set { m_Type = value; } }
        public string Name { get { return m_Name; } set { m_Name = value; } }
    }

    public class LinkButton
    {
        private string m_ID;
        private string m_Name;

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Name { get { return m_Name; } set { m_Name = value; } }
    }

    public class LinkButtonList
    {
        private string m_ArraySize;
        private LinkButton[] m_LinkButton;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [System.Xml.Serialization.XmlElement("LinkButton")]
        public LinkButton[] LinkButton { get { return m_LinkButton; } set { m_LinkButton = value; } }
    }

    public class ListButton
    {
        private string m_ID;
        private string m_Name;

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Name { get { return m_Name; } set { m_Name = value; } }
    }

    public class Screen
    {
        private string m_ID;
        private string m_Message;
        private string m_ShortMessage;
        private LinkButtonList m_LinkButtonList;
        private Authentication m_Authentication;

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Message { get { return m_Message; } set { m_Message = value; } }
        public string ShortMessage { get { return m_ShortMessage; } set { m_ShortMessage = value; } }
        public LinkButtonList LinkButtonList { get { return m_LinkButtonList; } set { m_LinkButtonList = value; } }
        public Authentication Authentication { get { return m_Authentication; } set { m_Authentication = value; } }
    }

    public class ScreenList
    {
        private string m_ArraySize;
        private Screen[] m_Screen;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("Screen")]
        public Screen[] Screen { get { return m_Screen; } set { m_Screen = value; } }
    }

    public class SearchStringControl
    {
        private ListButton m_ListButton;

        public ListButton ListButton { get { return m_ListButton; } set { m_ListButton = value; } }
    }

    public class Selection
    {
        private string m_ID;
        private string m_Name;

        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public string ID { get { return m_ID; } set { m_ID = value; } }
        [System.Xml.Serialization.XmlElementAttribute("Name")]
        public string Name { get { return m_Name; } set { m_Name = value; } }
    }

    public class SelectionList
    {
        private string m_ArraySize;
        private Selection[] m_Selection;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("Selection")]
        public Selection[] Selection { get { return m_Selection; } set { m_Selection = value; } }
    }

    public class StaticMultipleSelectionControl
    {
        private SelectionList m_SelectionList;

        public SelectionList SelectionList { get { return m_SelectionList; } set { m_SelectionList = value; } }
    }

    public class StaticSelectionControl
    {
        private SelectionList m_SelectionList;

        public SelectionList SelectionList { get { return m_SelectionList; } set { m_SelectionList = value; } }
    }

    public class StringSelectionControl
    {
        private ListButton m_ListButton;

        public ListButton ListButton { get { return m_ListButton; } set { m_ListButton = value; } }
    }

    public class TextControl
    {
        private string m_Value;

        public string Value { get { return m_Value; } set { m_Value = value; } }
    }

    public class ToggleControl
    {
        private string m_TrueButtonName;
        private string m_FalseButtonName;

        public string TrueButtonName { get { return m_TrueButtonName; } set { m_TrueButtonName = value; } }
        public string FalseButtonName { get { return m_FalseButtonName; } set { m_FalseButtonName = value; } }
    }
}
