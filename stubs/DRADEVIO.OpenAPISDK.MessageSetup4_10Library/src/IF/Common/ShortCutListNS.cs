// Stands in for the printer SDK's message library of function version 4.10 (DRADEVIO.OpenAPISDK.MessageSetup4_10Library), written from
// 022's callers (SequenceSetupLibrary V4_10): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ShortCutListNS
{
    /// <summary>
    /// Plain data holders for a list of shortcuts. ShortCutList holds a ShortCut array and a
    /// separate string ArraySize, and nothing here keeps ArraySize equal to the array's length.
    /// ShortCut holds a ShortCutType string next to one reference for each kind of shortcut detail.
    /// No code here sets or checks those references, so any number of them may be null at once.
    /// XmlElement on the array makes XmlSerializer write each item as a sibling ShortCut element,
    /// with no wrapper element.
    /// </summary>
    public class AddressSetting
    {
        private string m_Type;

        public string Type { get { return m_Type; } set { m_Type = value; } }
    }

    public class AppButtonIcon
    {
        private string m_ShortCutIcon;

        public string ShortCutIcon { get { return m_ShortCutIcon; } set { m_ShortCutIcon = value; } }
    }

    public class ApplicationRegistration
    {
        private string m_Name;

        public string Name { get { return m_Name; } set { m_Name = value; } }
    }

    public class CopyFunction
    {
        private string m_Type;

        public string Type { get { return m_Type; } set { m_Type = value; } }
    }

    public class CopyProgramMemory
    {
        private string m_No;
        private string m_ShortCutIcon;

        public string No { get { return m_No; } set { m_No = value; } }
        public string ShortCutIcon { get { return m_ShortCutIcon; } set { m_ShortCutIcon = value; } }
    }

    public class EcoFunctionSetting
    {
    }

    public class Function
    {
        private string m_Type;

        public string Type { get { return m_Type; } set { m_Type = value; } }
    }

    public class OpenAPIApplication
    {
        private ApplicationRegistration m_ApplicationRegistration;

        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
    }

    public class ScanFaxFunction
    {
        private string m_Type;

        public string Type { get { return m_Type; } set { m_Type = value; } }
    }

    public class ScanFaxProgramMemory
    {
        private string m_No;
        private string m_ShortCutIcon;

        public string No { get { return m_No; } set { m_No = value; } }
        public string ShortCutIcon { get { return m_ShortCutIcon; } set { m_ShortCutIcon = value; } }
    }

    public class SecuritySetting
    {
        private string m_Type;

        public string Type { get { return m_Type; } set { m_Type = value; } }
    }

    public class ShortCut
    {
        private string m_ShortCutType;
        private Function m_Function;
        private CopyFunction m_CopyFunction;
        private ScanFaxFunction m_ScanFaxFunction;
        private CopyProgramMemory m_CopyProgramMemory;
        private ScanFaxProgramMemory m_ScanFaxProgramMemory;
        private OpenAPIApplication m_OpenAPIApplication;
        private AppButtonIcon m_AppButtonIcon;
        private SystemBoxType m_SystemBoxType;
        private string m_GroupNo;
        private UniversalSetting m_UniversalSetting;
        private SecuritySetting m_SecuritySetting;
        private UserConfiguration m_UserConfiguration;
        private WidgetFunctionSetting m_WidgetFunctionSetting;
        private EcoFunctionSetting m_EcoFunctionSetting;
        private AddressSetting m_AddressSetting;

        public string ShortCutType { get { return m_ShortCutType; } set { m_ShortCutType = value; } }
        public Function Function { get { return m_Function; } set { m_Function = value; } }
        public CopyFunction CopyFunction { get { return m_CopyFunction; } set { m_CopyFunction = value; } }
        public ScanFaxFunction ScanFaxFunction { get { return m_ScanFaxFunction; } set { m_ScanFaxFunction = value; } }
        public CopyProgramMemory CopyProgramMemory { get { return m_CopyProgramMemory; } set { m_CopyProgramMemory = value; } }
        public ScanFaxProgramMemory ScanFaxProgramMemory { get { return m_ScanFaxProgramMemory; } set { m_ScanFaxProgramMemory = value; } }
        public OpenAPIApplication OpenAPIApplication { get { return m_OpenAPIApplication; } set { m_OpenAPIApplication = value; } }
        public AppButtonIcon AppButtonIcon { get { return m_AppButtonIcon; } set { m_AppButtonIcon = value; } }
        public SystemBoxType SystemBoxType { get { return m_SystemBoxType; } set { m_SystemBoxType = value; } }
        public string GroupNo { get { return m_GroupNo; } set { m_GroupNo = value; } }
        public UniversalSetting UniversalSetting { get { return m_UniversalSetting; } set { m_UniversalSetting = value; } }
        public SecuritySetting SecuritySetting { get { return m_SecuritySetting; } set { m_SecuritySetting = value; } }
        public UserConfiguration UserConfiguration { get { return m_UserConfiguration; } set { m_UserConfiguration = value; } }
        public WidgetFunctionSetting WidgetFunctionSetting { get { return m_WidgetFunctionSetting; } set { m_WidgetFunctionSetting = value; } }
        public EcoFunctionSetting EcoFunctionSetting { get { return m_EcoFunctionSetting; } set { m_EcoFunctionSetting = value; } }
        public AddressSetting AddressSetting { get { return m_AddressSetting; } set { m_AddressSetting = value; } }
    }

    public class ShortCutList
    {
        private string m_ArraySize;
        private ShortCut[] m_ShortCut;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("ShortCut")]
        public ShortCut[] ShortCut { get { return m_ShortCut; } set { m_ShortCut = value; } }
    }

    public class SystemBoxType
    {
        private string m_Type;

        public string Type { get { return m_Type; } set { m_Type = value; } }
    }

    public class UniversalSetting
    {
        private string m_Type;

        public string Type { get { return m_Type; } set { m_Type = value; } }
    }

    public class UserConfiguration
    {
        private string m_Type;

        public string Type { get { return m_Type; } set { m_Type = value; } }
    }

    public class WidgetFunctionSetting
    {
        private string m_Type;

        public string Type { get { return m_Type; } set { m_Type = value; } }
    }
}
