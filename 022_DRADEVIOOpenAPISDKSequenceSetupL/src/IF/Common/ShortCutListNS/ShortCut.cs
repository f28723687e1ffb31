/*
 * Represents one shortcut entry: a type string, a group number string and fourteen nested objects,
 * any of which may be null. Constructor overloads fill a growing prefix of the nested objects in a
 * fixed order and leave the rest null. No constructor sets the group number; it is assigned only
 * through its property. Clone builds a new instance and calls Clone on each non-null nested
 * object. Equals walks all sixteen members in declaration order, stops at the first difference,
 * and lets a null member match only null.
 */
using System.Xml.Serialization;
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{

    public class ShortCut
    {
        /// <summary>
        /// Compared ordinally in Equals. Every constructor that takes arguments receives this value
        /// first.
        /// </summary>
        private string m_ShortCutType;
        /// <summary>
        /// From here on, each nested object stays null unless a constructor or setter supplies it.
        /// Clone and Equals handle the null case for every one of them.
        /// </summary>
        private Function m_Function;
        private CopyFunction m_CopyFunction;
        private ScanFaxFunction m_ScanFaxFunction;
        private CopyProgramMemory m_CopyProgramMemory;
        private ScanFaxProgramMemory m_ScanFaxProgramMemory;
        private OpenAPIApplication m_OpenAPIApplication;
        private AppButtonIcon m_AppButtonIcon;
        private SystemBoxType m_SystemBoxType;
        /// <summary>
        /// The only string member besides the type. No constructor sets it, so it stays null until
        /// the GroupNo setter runs.
        /// </summary>
        private string m_GroupNo;
        private UniversalSetting m_UniversalSetting;
        private SecuritySetting m_SecuritySetting;
        private UserConfiguration m_UserConfiguration;
        private WidgetFunctionSetting m_WidgetFunctionSetting;
        private EcoFunctionSetting m_EcoFunctionSetting;
        private AddressSetting m_AddressSetting;
        /// <summary>
        /// Leaves every member null. Clone builds on this state and fills in only the members that
        /// are non-null in the source.
        /// </summary>
        public ShortCut()
        {
            this.m_Function = null;
            this.m_CopyFunction = null;
            this.m_ScanFaxFunction = null;
            this.m_CopyProgramMemory = null;
            this.m_ScanFaxProgramMemory = null;
            this.m_OpenAPIApplication = null;
            this.m_AppButtonIcon = null;
            this.m_SystemBoxType = null;
            this.m_UniversalSetting = null;
            this.m_SecuritySetting = null;
            this.m_UserConfiguration = null;
            this.m_WidgetFunctionSetting = null;
            this.m_EcoFunctionSetting = null;
            this.m_AddressSetting = null;
        }
        /// <summary>
        /// Sets the type and the first seven nested objects; the later members keep their default
        /// null. The objects are stored by reference, so the caller and this shortcut share them
        /// until Clone is used.
        /// </summary>
        public ShortCut(string shortCutType, Function function, CopyFunction copyFunction, ScanFaxFunction scanFaxFunction, CopyProgramMemory copyProgramMemory, ScanFaxProgramMemory scanFaxProgramMemory, OpenAPIApplication openAPIApplication, AppButtonIcon appButtonIcon)
        {
            this.m_ShortCutType = shortCutType;
            this.m_Function = function;
            this.m_CopyFunction = copyFunction;
            this.m_ScanFaxFunction = scanFaxFunction;
            this.m_CopyProgramMemory = copyProgramMemory;
            this.m_ScanFaxProgramMemory = scanFaxProgramMemory;
            this.m_OpenAPIApplication = openAPIApplication;
            this.m_AppButtonIcon = appButtonIcon;
        }
        /// <summary>
        /// Also sets the system box type, on top of what the previous overload sets.
        /// </summary>
        public ShortCut(string shortCutType, Function function, CopyFunction copyFunction, ScanFaxFunction scanFaxFunction, CopyProgramMemory copyProgramMemory, ScanFaxProgramMemory scanFaxProgramMemory, OpenAPIApplication openAPIApplication, AppButtonIcon appButtonIcon, SystemBoxType systemBoxType)
        {
            this.m_ShortCutType = shortCutType;
            this.m_Function = function;
            this.m_CopyFunction = copyFunction;
            this.m_ScanFaxFunction = scanFaxFunction;
            this.m_CopyProgramMemory = copyProgramMemory;
            this.m_ScanFaxProgramMemory = scanFaxProgramMemory;
            this.m_OpenAPIApplication = openAPIApplication;
            this.m_AppButtonIcon = appButtonIcon;
            this.m_SystemBoxType = systemBoxType;
        }
        /// <summary>
        /// Also sets the universal setting, on top of the previous overload.
        /// </summary>
        public ShortCut(string shortCutType, Function function, CopyFunction copyFunction, ScanFaxFunction scanFaxFunction, CopyProgramMemory copyProgramMemory, ScanFaxProgramMemory scanFaxProgramMemory, OpenAPIApplication openAPIApplication, AppButtonIcon appButtonIcon, SystemBoxType systemBoxType, UniversalSetting universalSetting)
        {
            this.m_ShortCutType = shortCutType;
            this.m_Function = function;
            this.m_CopyFunction = copyFunction;
            this.m_ScanFaxFunction = scanFaxFunction;
            this.m_CopyProgramMemory = copyProgramMemory;
            this.m_ScanFaxProgramMemory = scanFaxProgramMemory;
            this.m_OpenAPIApplication = openAPIApplication;
            this.m_AppButtonIcon = appButtonIcon;
            this.m_SystemBoxType = systemBoxType;
            this.m_UniversalSetting = universalSetting;
        }
        /// <summary>
        /// Also sets the security setting.
        /// </summary>
        public ShortCut(string shortCutType, Function function, CopyFunction copyFunction, ScanFaxFunction scanFaxFunction, CopyProgramMemory copyProgramMemory, ScanFaxProgramMemory scanFaxProgramMemory, OpenAPIApplication openAPIApplication, AppButtonIcon appButtonIcon, SystemBoxType systemBoxType, UniversalSetting universalSetting, SecuritySetting securitySetting)
        {
            this.m_ShortCutType = shortCutType;
            this.m_Function = function;
            this.m_CopyFunction = copyFunction;
            this.m_ScanFaxFunction = scanFaxFunction;
            this.m_CopyProgramMemory = copyProgramMemory;
            this.m_ScanFaxProgramMemory = scanFaxProgramMemory;
            this.m_OpenAPIApplication = openAPIApplication;
            this.m_AppButtonIcon = appButtonIcon;
            this.m_SystemBoxType = systemBoxType;
            this.m_UniversalSetting = universalSetting;
            this.m_SecuritySetting = securitySetting;
        }
        /// <summary>
        /// Also sets the user configuration. The widget, eco and address settings stay null.
        /// </summary>
        public ShortCut(string shortCutType, Function function, CopyFunction copyFunction, ScanFaxFunction scanFaxFunction, CopyProgramMemory copyProgramMemory, ScanFaxProgramMemory scanFaxProgramMemory, OpenAPIApplication openAPIApplication, AppButtonIcon appButtonIcon, SystemBoxType systemBoxType, UniversalSetting universalSetting, SecuritySetting securitySetting, UserConfiguration userConfiguration)
        {
            this.m_ShortCutType = shortCutType;
            this.m_Function = function;
            this.m_CopyFunction = copyFunction;
            this.m_ScanFaxFunction = scanFaxFunction;
            this.m_CopyProgramMemory = copyProgramMemory;
            this.m_ScanFaxProgramMemory = scanFaxProgramMemory;
            this.m_OpenAPIApplication = openAPIApplication;
            this.m_AppButtonIcon = appButtonIcon;
            this.m_SystemBoxType = systemBoxType;
            this.m_UniversalSetting = universalSetting;
            this.m_SecuritySetting = securitySetting;
            this.m_UserConfiguration = userConfiguration;
        }
        /// <summary>
        /// Takes the widget and eco settings together, since no overload sets only one of them.
        /// Pass null for whichever is not needed.
        /// </summary>
        public ShortCut(string shortCutType, Function function, CopyFunction copyFunction, ScanFaxFunction scanFaxFunction, CopyProgramMemory copyProgramMemory, ScanFaxProgramMemory scanFaxProgramMemory, OpenAPIApplication openAPIApplication, AppButtonIcon appButtonIcon, SystemBoxType systemBoxType, UniversalSetting universalSetting, SecuritySetting securitySetting, UserConfiguration userConfiguration, WidgetFunctionSetting widgetFunctionSetting, EcoFunctionSetting ecoFunctionSetting)
        {
            this.m_ShortCutType = shortCutType;
            this.m_Function = function;
            this.m_CopyFunction = copyFunction;
            this.m_ScanFaxFunction = scanFaxFunction;
            this.m_CopyProgramMemory = copyProgramMemory;
            this.m_ScanFaxProgramMemory = scanFaxProgramMemory;
            this.m_OpenAPIApplication = openAPIApplication;
            this.m_AppButtonIcon = appButtonIcon;
            this.m_SystemBoxType = systemBoxType;
            this.m_UniversalSetting = universalSetting;
            this.m_SecuritySetting = securitySetting;
            this.m_UserConfiguration = userConfiguration;
            this.m_WidgetFunctionSetting = widgetFunctionSetting;
            this.m_EcoFunctionSetting = ecoFunctionSetting;
        }
        /// <summary>
        /// The fullest overload covers every member except GroupNo. A shortcut that needs a group
        /// number still needs a call to the GroupNo setter after construction.
        /// </summary>
        public ShortCut(string shortCutType, Function function, CopyFunction copyFunction, ScanFaxFunction scanFaxFunction, CopyProgramMemory copyProgramMemory, ScanFaxProgramMemory scanFaxProgramMemory, OpenAPIApplication openAPIApplication, AppButtonIcon appButtonIcon, SystemBoxType systemBoxType, UniversalSetting universalSetting, SecuritySetting securitySetting, UserConfiguration userConfiguration, WidgetFunctionSetting widgetFunctionSetting, EcoFunctionSetting ecoFunctionSetting, AddressSetting addressSetting)
        {
            this.m_ShortCutType = shortCutType;
            this.m_Function = function;
            this.m_CopyFunction = copyFunction;
            this.m_ScanFaxFunction = scanFaxFunction;
            this.m_CopyProgramMemory = copyProgramMemory;
            this.m_ScanFaxProgramMemory = scanFaxProgramMemory;
            this.m_OpenAPIApplication = openAPIApplication;
            this.m_AppButtonIcon = appButtonIcon;
            this.m_SystemBoxType = systemBoxType;
            this.m_UniversalSetting = universalSetting;
            this.m_SecuritySetting = securitySetting;
            this.m_UserConfiguration = userConfiguration;
            this.m_WidgetFunctionSetting = widgetFunctionSetting;
            this.m_EcoFunctionSetting = ecoFunctionSetting;
            this.m_AddressSetting = addressSetting;
        }
        /// <summary>
        /// Assigns through the public setters on a fresh default instance. Each non-null nested
        /// object is replaced by its own Clone result, so the copy does not hold the source's
        /// nested objects. A null member stays null in the copy.
        /// </summary>
        public ShortCut Clone()
        {
            ShortCut clone = new ShortCut();
            // Strings are immutable, so copying the reference is enough.
            clone.ShortCutType = this.m_ShortCutType;
            if (this.m_Function != null)
            {
                // The nested type's Clone decides how deep the copy goes below this level.
                clone.Function = this.m_Function.Clone();
            }
            if (this.m_CopyFunction != null)
            {
                clone.CopyFunction = this.m_CopyFunction.Clone();
            }
            if (this.m_ScanFaxFunction != null)
            {
                clone.ScanFaxFunction = this.m_ScanFaxFunction.Clone();
            }
            if (this.m_CopyProgramMemory != null)
            {
                clone.CopyProgramMemory = this.m_CopyProgramMemory.Clone();
            }
            if (this.m_ScanFaxProgramMemory != null)
            {
                clone.ScanFaxProgramMemory = this.m_ScanFaxProgramMemory.Clone();
            }
            if (this.m_OpenAPIApplication != null)
            {
                clone.OpenAPIApplication = this.m_OpenAPIApplication.Clone();
            }
            if (this.m_AppButtonIcon != null)
            {
                clone.AppButtonIcon = this.m_AppButtonIcon.Clone();
            }
            if (this.m_SystemBoxType != null)
            {
                clone.SystemBoxType = this.m_SystemBoxType.Clone();
            }
            // GroupNo is copied in its declaration position, between the system box type and the
            // universal setting.
            clone.GroupNo = this.m_GroupNo;
            if (this.m_UniversalSetting != null)
            {
                clone.UniversalSetting = this.m_UniversalSetting.Clone();
            }
            if (this.m_SecuritySetting != null)
            {
                clone.SecuritySetting = this.m_SecuritySetting.Clone();
            }
            if (this.m_UserConfiguration != null)
            {
                clone.UserConfiguration = this.m_UserConfiguration.Clone();
            }
            if (this.m_WidgetFunctionSetting != null)
            {
                clone.WidgetFunctionSetting = this.m_WidgetFunctionSetting.Clone();
            }
            if (this.m_EcoFunctionSetting != null)
            {
                clone.EcoFunctionSetting = this.m_EcoFunctionSetting.Clone();
            }
            if (this.m_AddressSetting != null)
            {
                clone.AddressSetting = this.m_AddressSetting.Clone();
            }
            // A member added to this class must also be copied here, or its clone keeps the
            // default null.
            return clone;
        }
        /// <summary>
        /// Compares the same sixteen members that Clone copies, in declaration order. It returns
        /// false at the first mismatch and true only when all of them match; a null argument gives
        /// false. A member added later must be compared here too, or two shortcuts that differ only
        /// in that member will compare as equal.
        /// </summary>
        public bool Equals(ShortCut obj)
        {
            if (obj != null)
            {
                // Every member follows the same pattern: exactly one side null means unequal, both
                // null means equal, and otherwise the value's Equals decides.
                if (this.m_ShortCutType == null && obj.ShortCutType != null || this.m_ShortCutType != null && obj.ShortCutType == null)
                {
                    return false;
                }
                else if (this.m_ShortCutType != null)
                {
                    if (!obj.ShortCutType.Equals(this.m_ShortCutType))
                    {
                        return false;
                    }
                }
                if (this.m_Function == null && obj.Function != null || this.m_Function != null && obj.Function == null)
                {
                    return false;
                }
                else if (this.m_Function != null)
                {
                    // Runs on the argument's nested object with this instance's object as the
                    // parameter, so the nested type's Equals defines a match.
                    if (!obj.Function.Equals(this.m_Function))
                    {
                        return false;
                    }
                }
                if (this.m_CopyFunction == null && obj.CopyFunction != null || this.m_CopyFunction != null && obj.CopyFunction == null)
                {
                    return false;
                }
                else if (this.m_CopyFunction != null)
                {
                    if (!obj.CopyFunction.Equals(this.m_CopyFunction))
                    {
                        return false;
                    }
                }
                if (this.m_ScanFaxFunction == null && obj.ScanFaxFunction != null || this.m_ScanFaxFunction != null && obj.ScanFaxFunction == null)
                {
                    return false;
                }
                else if (this.m_ScanFaxFunction != null)
                {
                    if (!obj.ScanFaxFunction.Equals(this.m_ScanFaxFunction))
                    {
                        return false;
                    }
                }
                if (this.m_CopyProgramMemory == null && obj.CopyProgramMemory != null || this.m_CopyProgramMemory != null && obj.CopyProgramMemory == null)
                {
                    return false;
                }
                else if (this.m_CopyProgramMemory != null)
                {
                    if (!obj.CopyProgramMemory.Equals(this.m_CopyProgramMemory))
                    {
                        return false;
                    }
                }
                if (this.m_ScanFaxProgramMemory == null && obj.ScanFaxProgramMemory != null || this.m_ScanFaxProgramMemory != null && obj.ScanFaxProgramMemory == null)
                {
                    return false;
                }
                else if (this.m_ScanFaxProgramMemory != null)
                {
                    if (!obj.ScanFaxProgramMemory.Equals(this.m_ScanFaxProgramMemory))
                    {
                        return false;
                    }
                }
                // Two shortcuts that differ only in the application object return false here, even
                // when every earlier member matched.
                if (this.m_OpenAPIApplication == null && obj.OpenAPIApplication != null || this.m_OpenAPIApplication != null && obj.OpenAPIApplication == null)
                {
                    return false;
                }
                else if (this.m_OpenAPIApplication != null)
                {
                    if (!obj.OpenAPIApplication.Equals(this.m_OpenAPIApplication))
                    {
                        return false;
                    }
                }
                if (this.m_AppButtonIcon == null && obj.AppButtonIcon != null || this.m_AppButtonIcon != null && obj.AppButtonIcon == null)
                {
                    return false;
                }
                else if (this.m_AppButtonIcon != null)
                {
                    if (!obj.AppButtonIcon.Equals(this.m_AppButtonIcon))
                    {
                        return false;
                    }
                }
                if (this.m_SystemBoxType == null && obj.SystemBoxType != null || this.m_SystemBoxType != null && obj.SystemBoxType == null)
                {
                    return false;
                }
                else if (this.m_SystemBoxType != null)
                {
                    if (!obj.SystemBoxType.Equals(this.m_SystemBoxType))
                    {
                        return false;
                    }
                }
                if (this.m_GroupNo == null && obj.GroupNo != null || this.m_GroupNo != null && obj.GroupNo == null)
                {
                    return false;
                }
                else if (this.m_GroupNo != null)
                {
                    // GroupNo is compared as an ordinal, case-sensitive string, so "01" and "1"
                    // are different values.
                    if (!obj.GroupNo.Equals(this.m_GroupNo))
                    {
                        return false;
                    }
                }
                // A shortcut built with a nine-parameter or shorter overload holds null here. It
                // equals another only if that one also holds null.
                if (this.m_UniversalSetting == null && obj.UniversalSetting != null || this.m_UniversalSetting != null && obj.UniversalSetting == null)
                {
                    return false;
                }
                else if (this.m_UniversalSetting != null)
                {
                    if (!obj.UniversalSetting.Equals(this.m_UniversalSetting))
                    {
                        return false;
                    }
                }
                if (this.m_SecuritySetting == null && obj.SecuritySetting != null || this.m_SecuritySetting != null && obj.SecuritySetting == null)
                {
                    return false;
                }
                else if (this.m_SecuritySetting != null)
                {
                    if (!obj.SecuritySetting.Equals(this.m_SecuritySetting))
                    {
                        return false;
                    }
                }
                if (this.m_UserConfiguration == null && obj.UserConfiguration != null || this.m_UserConfiguration != null && obj.UserConfiguration == null)
                {
                    return false;
                }
                else if (this.m_UserConfiguration != null)
                {
                    if (!obj.UserConfiguration.Equals(this.m_UserConfiguration))
                    {
                        return false;
                    }
                }
                // The widget and eco checks run one after another, so a mismatch in either returns
                // false before the address setting is looked at.
                if (this.m_WidgetFunctionSetting == null && obj.WidgetFunctionSetting != null || this.m_WidgetFunctionSetting != null && obj.WidgetFunctionSetting == null)
                {
                    return false;
                }
                else if (this.m_WidgetFunctionSetting != null)
                {
                    if (!obj.WidgetFunctionSetting.Equals(this.m_WidgetFunctionSetting))
                    {
                        return false;
                    }
                }
                if (this.m_EcoFunctionSetting == null && obj.EcoFunctionSetting != null || this.m_EcoFunctionSetting != null && obj.EcoFunctionSetting == null)
                {
                    return false;
                }
                else if (this.m_EcoFunctionSetting != null)
                {
                    if (!obj.EcoFunctionSetting.Equals(this.m_EcoFunctionSetting))
                    {
                        return false;
                    }
                }
                // Last member checked; only its result separates a match from a mismatch once all
                // earlier members agree.
                if (this.m_AddressSetting == null && obj.AddressSetting != null || this.m_AddressSetting != null && obj.AddressSetting == null)
                {
                    return false;
                }
                else if (this.m_AddressSetting != null)
                {
                    if (!obj.AddressSetting.Equals(this.m_AddressSetting))
                    {
                        return false;
                    }
                }
                // Reached only after all sixteen members matched.
                return true;
            }
            return false;
        }
        /// <summary>
        /// Direct access to the field. Equals and Clone read the other instance through these
        /// properties, not its fields.
        /// </summary>
        public string ShortCutType
        {
            get
            {
                return this.m_ShortCutType;
            }
            set
            {
                this.m_ShortCutType = value;
            }
        }
        /// <summary>
        /// Setting null drops the function from cloning, and Equals then requires the other
        /// shortcut to hold null here as well.
        /// </summary>
        public Function Function
        {
            get
            {
                return this.m_Function;
            }
            set
            {
                this.m_Function = value;
            }
        }
        public CopyFunction CopyFunction
        {
            get
            {
                return this.m_CopyFunction;
            }
            set
            {
                this.m_CopyFunction = value;
            }
        }
        public ScanFaxFunction ScanFaxFunction
        {
            get
            {
                return this.m_ScanFaxFunction;
            }
            set
            {
                this.m_ScanFaxFunction = value;
            }
        }
        public CopyProgramMemory CopyProgramMemory
        {
            get
            {
                return this.m_CopyProgramMemory;
            }
            set
            {
                this.m_CopyProgramMemory = value;
            }
        }
        public ScanFaxProgramMemory ScanFaxProgramMemory
        {
            get
            {
                return this.m_ScanFaxProgramMemory;
            }
            set
            {
                this.m_ScanFaxProgramMemory = value;
            }
        }
        public OpenAPIApplication OpenAPIApplication
        {
            get
            {
                return this.m_OpenAPIApplication;
            }
            set
            {
                this.m_OpenAPIApplication = value;
            }
        }
        public AppButtonIcon AppButtonIcon
        {
            get
            {
                return this.m_AppButtonIcon;
            }
            set
            {
                this.m_AppButtonIcon = value;
            }
        }
        /// <summary>
        /// Can be set here even on shortcuts built with the eight-parameter overload, which leaves
        /// it null.
        /// </summary>
        public SystemBoxType SystemBoxType
        {
            get
            {
                return this.m_SystemBoxType;
            }
            set
            {
                this.m_SystemBoxType = value;
            }
        }
        /// <summary>
        /// The only way to give a shortcut a group number, since no constructor takes one.
        /// </summary>
        public string GroupNo
        {
            get
            {
                return this.m_GroupNo;
            }
            set
            {
                this.m_GroupNo = value;
            }
        }
        /// <summary>
        /// Assigning the same object to two shortcuts makes them share it, so a change through one
        /// shows in the other until one is cloned.
        /// </summary>
        public UniversalSetting UniversalSetting
        {
            get
            {
                return this.m_UniversalSetting;
            }
            set
            {
                this.m_UniversalSetting = value;
            }
        }
        public SecuritySetting SecuritySetting
        {
            get
            {
                return this.m_SecuritySetting;
            }
            set
            {
                this.m_SecuritySetting = value;
            }
        }
        public UserConfiguration UserConfiguration
        {
            get
            {
                return this.m_UserConfiguration;
            }
            set
            {
                this.m_UserConfiguration = value;
            }
        }
        public WidgetFunctionSetting WidgetFunctionSetting
        {
            get
            {
                return this.m_WidgetFunctionSetting;
            }
            set
            {
                this.m_WidgetFunctionSetting = value;
            }
        }
        public EcoFunctionSetting EcoFunctionSetting
        {
            get
            {
                return this.m_EcoFunctionSetting;
            }
            set
            {
                this.m_EcoFunctionSetting = value;
            }
        }
        /// <summary>
        /// Stores the given object itself, so changes made through the caller's reference later
        /// show up in this shortcut and in its Equals results.
        /// </summary>
        public AddressSetting AddressSetting
        {
            get
            {
                return this.m_AddressSetting;
            }
            set
            {
                this.m_AddressSetting = value;
            }
        }
    }
}
