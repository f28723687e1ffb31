/*
 * Describes one shortcut as a ShortCutType string, a GroupNo string and fourteen optional child
 * objects covering functions, program memories, an application, an icon, a box type and several
 * settings. Nothing in the class ties ShortCutType to which children are filled in, so any mix of
 * children, including none, is accepted. Clone and Equals go through all sixteen fields in
 * declaration order, copying the strings by reference and passing each present child to its own
 * Clone or Equals. Adding a field means updating the constructor, Clone, Equals and a property
 * together, or copies and comparisons will leave the new field out without any error.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ShortCutListNS
{
    public class ShortCut
    {
        /// <summary>
        /// This is a plain string with no validation. Equals compares it ordinally, so "Copy" and
        /// "copy" make two shortcuts unequal.
        /// </summary>
        private string m_ShortCutType;
        /// <summary>
        /// The fields from here to m_AddressSetting, except m_GroupNo, are optional children, and
        /// each is null unless set through its property.
        /// </summary>
        private Function m_Function;
        private CopyFunction m_CopyFunction;
        private ScanFaxFunction m_ScanFaxFunction;
        /// <summary>
        /// These are two program-memory slots of different types. The ScanFaxProgramMemory slot
        /// holds the No and ShortCutIcon strings and is compared by that class's ordinal Equals.
        /// </summary>
        private CopyProgramMemory m_CopyProgramMemory;
        private ScanFaxProgramMemory m_ScanFaxProgramMemory;
        private OpenAPIApplication m_OpenAPIApplication;
        private AppButtonIcon m_AppButtonIcon;
        private SystemBoxType m_SystemBoxType;
        /// <summary>
        /// A string placed among the child objects. Clone copies it directly, and Equals compares
        /// it in this position, after SystemBoxType.
        /// </summary>
        private string m_GroupNo;
        private UniversalSetting m_UniversalSetting;
        private SecuritySetting m_SecuritySetting;
        private UserConfiguration m_UserConfiguration;
        private WidgetFunctionSetting m_WidgetFunctionSetting;
        private EcoFunctionSetting m_EcoFunctionSetting;
        private AddressSetting m_AddressSetting;

        /// <summary>
        /// Sets all fourteen child fields to null. The two strings are not listed, but they start
        /// as null by default, so a new ShortCut has every field null and equals any other new
        /// ShortCut.
        /// </summary>
        public ShortCut()
        {
            m_Function = null;
            m_CopyFunction = null;
            m_ScanFaxFunction = null;
            m_CopyProgramMemory = null;
            m_ScanFaxProgramMemory = null;
            m_OpenAPIApplication = null;
            m_AppButtonIcon = null;
            m_SystemBoxType = null;
            m_UniversalSetting = null;
            m_SecuritySetting = null;
            m_UserConfiguration = null;
            m_WidgetFunctionSetting = null;
            m_EcoFunctionSetting = null;
            m_AddressSetting = null;

        }

        /// <summary>
        /// Builds a new ShortCut and fills it field by field. The copy's children are whatever each
        /// child's Clone returns, while the two strings are shared references, which keeps the copy
        /// independent because strings are immutable.
        /// </summary>
        public ShortCut Clone()
        {
            ShortCut obj = new ShortCut();

            // Copied without a null check, because assigning null just leaves the copy's field
            // null.
            obj.ShortCutType = this.m_ShortCutType;
            // Each child is cloned only when it is present, because calling Clone on a null field
            // would throw a NullReferenceException. Absent children stay null on the copy.
            if (this.m_Function != null)
            {
                obj.Function = this.m_Function.Clone();
            }
            if (this.m_CopyFunction != null)
            {
                obj.CopyFunction = this.m_CopyFunction.Clone();
            }
            if (this.m_ScanFaxFunction != null)
            {
                obj.ScanFaxFunction = this.m_ScanFaxFunction.Clone();
            }
            if (this.m_CopyProgramMemory != null)
            {
                obj.CopyProgramMemory = this.m_CopyProgramMemory.Clone();
            }
            if (this.m_ScanFaxProgramMemory != null)
            {
                // ScanFaxProgramMemory.Clone returns a new instance carrying the same two strings,
                // so this child is never shared between the original and the copy.
                obj.ScanFaxProgramMemory = this.m_ScanFaxProgramMemory.Clone();
            }
            if (this.m_OpenAPIApplication != null)
            {
                obj.OpenAPIApplication = this.m_OpenAPIApplication.Clone();
            }
            if (this.m_AppButtonIcon != null)
            {
                obj.AppButtonIcon = this.m_AppButtonIcon.Clone();
            }
            if (this.m_SystemBoxType != null)
            {
                obj.SystemBoxType = this.m_SystemBoxType.Clone();
            }
            // Copied directly, the same way as ShortCutType, at its place in the declaration
            // order.
            obj.GroupNo = this.m_GroupNo;
            if (this.m_UniversalSetting != null)
            {
                obj.UniversalSetting = this.m_UniversalSetting.Clone();
            }
            if (this.m_SecuritySetting != null)
            {
                obj.SecuritySetting = this.m_SecuritySetting.Clone();
            }
            if (this.m_UserConfiguration != null)
            {
                obj.UserConfiguration = this.m_UserConfiguration.Clone();
            }
            if (this.m_WidgetFunctionSetting != null)
            {
                obj.WidgetFunctionSetting = this.m_WidgetFunctionSetting.Clone();
            }
            if (this.m_EcoFunctionSetting != null)
            {
                obj.EcoFunctionSetting = this.m_EcoFunctionSetting.Clone();
            }
            if (this.m_AddressSetting != null)
            {
                obj.AddressSetting = this.m_AddressSetting.Clone();
            }

            // For the two strings and for ScanFaxProgramMemory, the copy compares equal to the
            // original. For the other children, that depends on their own Clone and Equals.
            return obj;
        }

        /// <summary>
        /// Checks the sixteen fields in declaration order, returns false at the first one that
        /// differs, and returns true only when every field matches. For each field, presence is
        /// checked before value, so a child's Equals is called only when both sides hold that
        /// child. A null argument returns false. This is a typed overload: the class does not
        /// implement IEquatable&lt;ShortCut&gt; or override object.Equals, so
        /// List&lt;ShortCut&gt;.Contains and similar lookups fall back to reference identity.
        /// </summary>
        public Boolean Equals(ShortCut obj)
        {
            if (obj != null)
            {
                // For example, if this instance has ShortCutType "A" and the other has null, this
                // test is true and false is returned before any child is examined.
                if (this.m_ShortCutType == null && obj.ShortCutType != null || this.m_ShortCutType != null && obj.ShortCutType == null)
                {
                    return false;
                }
                if (this.m_ShortCutType != null && obj.ShortCutType != null)
                {
                    if (!obj.ShortCutType.Equals(this.m_ShortCutType))
                    {
                        return false;
                    }
                }
                // Each child comparison calls the other side's child's Equals with this instance's
                // child as the argument, so the outcome for each child depends entirely on how
                // that type defines equality.
                if (this.m_Function == null && obj.Function != null || this.m_Function != null && obj.Function == null)
                {
                    return false;
                }
                if (this.m_Function != null && obj.Function != null)
                {
                    if (!obj.Function.Equals(this.m_Function))
                    {
                        return false;
                    }
                }
                if (this.m_CopyFunction == null && obj.CopyFunction != null || this.m_CopyFunction != null && obj.CopyFunction == null)
                {
                    return false;
                }
                if (this.m_CopyFunction != null && obj.CopyFunction != null)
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
                if (this.m_ScanFaxFunction != null && obj.ScanFaxFunction != null)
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
                if (this.m_CopyProgramMemory != null && obj.CopyProgramMemory != null)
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
                // ScanFaxProgramMemory.Equals compares No and ShortCutIcon ordinally, so two
                // shortcuts whose No values are "1" and "01" differ here.
                if (this.m_ScanFaxProgramMemory != null && obj.ScanFaxProgramMemory != null)
                {
                    if (!obj.ScanFaxProgramMemory.Equals(this.m_ScanFaxProgramMemory))
                    {
                        return false;
                    }
                }
                if (this.m_OpenAPIApplication == null && obj.OpenAPIApplication != null || this.m_OpenAPIApplication != null && obj.OpenAPIApplication == null)
                {
                    return false;
                }
                if (this.m_OpenAPIApplication != null && obj.OpenAPIApplication != null)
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
                if (this.m_AppButtonIcon != null && obj.AppButtonIcon != null)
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
                if (this.m_SystemBoxType != null && obj.SystemBoxType != null)
                {
                    if (!obj.SystemBoxType.Equals(this.m_SystemBoxType))
                    {
                        return false;
                    }
                }
                // GroupNo gets the same null-aware ordinal string comparison as ShortCutType.
                if (this.m_GroupNo == null && obj.GroupNo != null || this.m_GroupNo != null && obj.GroupNo == null)
                {
                    return false;
                }
                if (this.m_GroupNo != null && obj.GroupNo != null)
                {
                    if (!obj.GroupNo.Equals(this.m_GroupNo))
                    {
                        return false;
                    }
                }
                if (this.m_UniversalSetting == null && obj.UniversalSetting != null || this.m_UniversalSetting != null && obj.UniversalSetting == null)
                {
                    return false;
                }
                if (this.m_UniversalSetting != null && obj.UniversalSetting != null)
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
                if (this.m_SecuritySetting != null && obj.SecuritySetting != null)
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
                if (this.m_UserConfiguration != null && obj.UserConfiguration != null)
                {
                    if (!obj.UserConfiguration.Equals(this.m_UserConfiguration))
                    {
                        return false;
                    }
                }
                if (this.m_WidgetFunctionSetting == null && obj.WidgetFunctionSetting != null || this.m_WidgetFunctionSetting != null && obj.WidgetFunctionSetting == null)
                {
                    return false;
                }
                if (this.m_WidgetFunctionSetting != null && obj.WidgetFunctionSetting != null)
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
                if (this.m_EcoFunctionSetting != null && obj.EcoFunctionSetting != null)
                {
                    if (!obj.EcoFunctionSetting.Equals(this.m_EcoFunctionSetting))
                    {
                        return false;
                    }
                }
                if (this.m_AddressSetting == null && obj.AddressSetting != null || this.m_AddressSetting != null && obj.AddressSetting == null)
                {
                    return false;
                }
                if (this.m_AddressSetting != null && obj.AddressSetting != null)
                {
                    if (!obj.AddressSetting.Equals(this.m_AddressSetting))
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

        /// <summary>
        /// The property setters store references as given. A caller that passes in a child object
        /// and edits it later changes this shortcut as well, and two shortcuts can share one child
        /// unless Clone is used.
        /// </summary>
        public string ShortCutType
        {
            get { return m_ShortCutType; }
            set { m_ShortCutType = value; }
        }
        public Function Function
        {
            get { return m_Function; }
            set { m_Function = value; }
        }
        public CopyFunction CopyFunction
        {
            get { return m_CopyFunction; }
            set { m_CopyFunction = value; }
        }
        public ScanFaxFunction ScanFaxFunction
        {
            get { return m_ScanFaxFunction; }
            set { m_ScanFaxFunction = value; }
        }
        public CopyProgramMemory CopyProgramMemory
        {
            get { return m_CopyProgramMemory; }
            set { m_CopyProgramMemory = value; }
        }
        public ScanFaxProgramMemory ScanFaxProgramMemory
        {
            get { return m_ScanFaxProgramMemory; }
            set { m_ScanFaxProgramMemory = value; }
        }
        public OpenAPIApplication OpenAPIApplication
        {
            get { return m_OpenAPIApplication; }
            set { m_OpenAPIApplication = value; }
        }
        public AppButtonIcon AppButtonIcon
        {
            get { return m_AppButtonIcon; }
            set { m_AppButtonIcon = value; }
        }
        public SystemBoxType SystemBoxType
        {
            get { return m_SystemBoxType; }
            set { m_SystemBoxType = value; }
        }
        public string GroupNo
        {
            get { return m_GroupNo; }
            set { m_GroupNo = value; }
        }
        public UniversalSetting UniversalSetting
        {
            get { return m_UniversalSetting; }
            set { m_UniversalSetting = value; }
        }
        public SecuritySetting SecuritySetting
        {
            get { return m_SecuritySetting; }
            set { m_SecuritySetting = value; }
        }
        public UserConfiguration UserConfiguration
        {
            get { return m_UserConfiguration; }
            set { m_UserConfiguration = value; }
        }
        public WidgetFunctionSetting WidgetFunctionSetting
        {
            get { return m_WidgetFunctionSetting; }
            set { m_WidgetFunctionSetting = value; }
        }
        public EcoFunctionSetting EcoFunctionSetting
        {
            get { return m_EcoFunctionSetting; }
            set { m_EcoFunctionSetting = value; }
        }
        /// <summary>
        /// AddressSetting is the last field Equals checks, so a difference only here is found after
        /// the other fifteen fields have been compared.
        /// </summary>
        public AddressSetting AddressSetting
        {
            get { return m_AddressSetting; }
            set { m_AddressSetting = value; }
        }
    }
}
