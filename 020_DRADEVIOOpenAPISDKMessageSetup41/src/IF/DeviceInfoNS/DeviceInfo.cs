/*
 * Models a device-information message as a set of optional sub-objects on top of DataModelsBase,
 * which supplies the XML conversion that XmlSerialize and XmlDeserialize forward to. Every member
 * starts null, and callers fill in only the parts they have through plain get/set properties that
 * store the reference given. Clone builds a fresh instance and copies each non-null member, most
 * through the member's own Clone. Equals walks all members in declaration order and stops at the
 * first one whose null state or value differs. No member depends on another here, so any mix of
 * set and null members is a valid state for both methods.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DeviceInfoNS
{
    using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationInformationNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CapabilityNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DeviceInformationNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.EquippedHardKeyNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.HDDNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.InputDeviceInformationNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.MFPConfigurationInformationNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkInformationNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.OpenAPIInformationNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PanelInformationNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.RemainingContentAreaNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScannerInformationNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SupportFunctionNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.UserContactNS;

    /// <summary>
    /// DeviceInfo class
    /// </summary>
    public class DeviceInfo : DataModelsBase
    {
        // FunctionVersion
        private FunctionVersion m_FunctionVersion;
        // Result
        private Result m_Result;
        // DeviceInformation
        private DeviceInformation m_DeviceInformation;
        // ScannerInformation
        private ScannerInformation m_ScannerInformation;
        // OpenAPIInformation
        private OpenAPIInformation m_OpenAPIInformation;
        // AuthenticationInformation
        private AuthenticationInformation m_AuthenticationInformation;
        // PanelInformation
        private PanelInformation m_PanelInformation;
        // NetworkInformation
        private NetworkInformation m_NetworkInformation;
        // ScanFunctionInformation
        private ScanFunctionInformation m_ScanFunctionInformation;
        // UserContact
        private UserContact m_UserContact;
        // SupportFunction
        private SupportFunction m_SupportFunction;
        // HDD
        private HDD m_HDD;
        // AuthenticationDeviceList
        private AuthenticationDeviceList m_AuthenticationDeviceList;
        // Capability
        private Capability m_Capability;
        // PrintFunctionInformation
        private PrintFunctionInformation m_PrintFunctionInformation;
        // InputStringLimitation
        private string m_InputStringLimitation;
        // JobLogInformation
        private JobLogInformation m_JobLogInformation;
        // AccountMapOperationMethod
        private string m_AccountMapOperationMethod;
        // InputDeviceInformation
        private InputDeviceInformation m_InputDeviceInformation;
        // EquippedHardKey
        private EquippedHardKey m_EquippedHardKey;
        // RemainingContentArea
        private RemainingContentArea m_RemainingContentArea;
        // MFPConfigurationInformation
        private MFPConfigurationInformation m_MFPConfigurationInformation;

        /// <summary>
        /// DeviceInfo constructor
        /// </summary>
        public DeviceInfo()
        {
            // Reference fields already default to null, so these assignments only make the
            // starting state explicit. m_InputStringLimitation is not in the list but is also null
            // by that default, so a new DeviceInfo has every member null. Clone relies on this
            // state for each member it skips.
            m_FunctionVersion = null;
            m_Result = null;
            m_DeviceInformation = null;
            m_ScannerInformation = null;
            m_OpenAPIInformation = null;
            m_AuthenticationInformation = null;
            m_PanelInformation = null;
            m_NetworkInformation = null;
            m_ScanFunctionInformation = null;
            m_UserContact = null;
            m_SupportFunction = null;
            m_HDD = null;
            m_AuthenticationDeviceList = null;
            m_Capability = null;
            m_PrintFunctionInformation = null;
            m_JobLogInformation = null;
            m_InputDeviceInformation = null;
            m_AccountMapOperationMethod = null;
            m_EquippedHardKey = null;
            m_RemainingContentArea = null;
            m_MFPConfigurationInformation = null;
        }

        /// <summary>
        /// Serialization processing
        /// </summary>
        /// <returns>XML string</returns>
        public new string XmlSerialize()
        {
            // Declared with new, so this hides the base method rather than overriding it. A call
            // through a DataModelsBase-typed reference runs the base method directly, while a call
            // through a DeviceInfo-typed reference comes here and forwards to the same code. The
            // XML text therefore comes entirely from the base implementation either way.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserialization processing
        /// </summary>
        /// <param name="s">XML string</param>
        /// <returns>Target object</returns>
        public new DeviceInfo XmlDeserialize(string s)
        {
            // The cast spares callers a cast of their own. It throws InvalidCastException if the
            // base call returns an object of another type, and passes a null result through
            // unchanged. Because this is an instance method, a DeviceInfo must already exist
            // before it can be called.
            return (DeviceInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone processing
        /// </summary>
        /// <returns>target object</returns>
        public DeviceInfo Clone()
        {
            // Generate an instance of the original class.
            DeviceInfo obj = new DeviceInfo();

            // Copy each member.
            if (m_FunctionVersion != null)
            {
                // Members that are null in the source are skipped, so they keep the null the
                // constructor set. A missing member therefore stays missing in the copy instead of
                // turning into an empty object.
                obj.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                obj.Result = m_Result.Clone();
            }
            if (m_DeviceInformation != null)
            {
                obj.DeviceInformation = m_DeviceInformation.Clone();
            }
            if (m_ScannerInformation != null)
            {
                obj.ScannerInformation = m_ScannerInformation.Clone();
            }
            if (m_OpenAPIInformation != null)
            {
                // Each member is copied independently of the others, so the order of these blocks
                // has no effect on the resulting copy.
                obj.OpenAPIInformation = m_OpenAPIInformation.Clone();
            }
            if (m_AuthenticationInformation != null)
            {
                obj.AuthenticationInformation = m_AuthenticationInformation.Clone();
            }
            if (m_PanelInformation != null)
            {
                obj.PanelInformation = m_PanelInformation.Clone();
            }
            if (m_NetworkInformation != null)
            {
                obj.NetworkInformation = m_NetworkInformation.Clone();
            }
            if (m_ScanFunctionInformation != null)
            {
                obj.ScanFunctionInformation = m_ScanFunctionInformation.Clone();
            }
            if (m_UserContact != null)
            {
                // Uses UserContact.Clone, which copies the four contact strings into a new
                // UserContact. Editing the clone's contact fields leaves this instance's contact
                // untouched.
                obj.UserContact = m_UserContact.Clone();
            }
            if (m_SupportFunction != null)
            {
                obj.SupportFunction = m_SupportFunction.Clone();
            }
            if (m_HDD != null)
            {
                obj.HDD = m_HDD.Clone();
            }
            if (m_AuthenticationDeviceList != null)
            {
                obj.AuthenticationDeviceList = m_AuthenticationDeviceList.Clone();
            }
            if (m_Capability != null)
            {
                obj.Capability = m_Capability.Clone();
            }
            if (m_PrintFunctionInformation != null)
            {
                obj.PrintFunctionInformation = m_PrintFunctionInformation.Clone();
            }
            // A string needs no Clone because strings are immutable. Copying it without a null
            // check also carries a null across, which matches what a fresh instance already holds.
            obj.InputStringLimitation = m_InputStringLimitation;
            if (m_JobLogInformation != null)
            {
                obj.JobLogInformation = m_JobLogInformation.Clone();
            }
            if (m_AccountMapOperationMethod != null)
            {
                // The null check only skips assigning a null that the new instance already has, so
                // the result is the same as copying the string unconditionally.
                obj.AccountMapOperationMethod = m_AccountMapOperationMethod;
            }
            if (m_InputDeviceInformation != null)
            {
                obj.InputDeviceInformation = m_InputDeviceInformation;
            }
            if (m_EquippedHardKey != null)
            {
                obj.EquippedHardKey = m_EquippedHardKey.Clone();
            }
            if (m_RemainingContentArea != null)
            {
                obj.RemainingContentArea = m_RemainingContentArea.Clone();
            }
            if (m_MFPConfigurationInformation != null)
            {
                obj.MFPConfigurationInformation = m_MFPConfigurationInformation.Clone();
            }

            // The copy is a new DeviceInfo at this level. How deeply each member is copied below
            // that is decided by that member type's own Clone.
            return obj;
        }

        /// <summary>
        /// Compare processing
        /// </summary>
        /// <param name="obj">target object</param>
        /// <returns>comparison result</returns>
        public bool Equals(DeviceInfo obj)
        {
            // Whether it is not a null object is confirmed.
            if (obj != null)
            {
                // We check the member variables one by one.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    // Each member goes through two checks: its null state first, then its value.
                    // Trace: this.FunctionVersion is null and obj.FunctionVersion is set, so the
                    // left half of the condition is true and the method returns false. When both
                    // are null, neither half is true, the value check is skipped and comparison
                    // moves on to Result.
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    // The value check runs only when both sides are set, so a member's Equals is
                    // never called on a null reference or passed a null argument from here.
                    return false;
                }
                if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
                {
                    // The left side reads obj through its property and the right side reads this
                    // instance's field. The getters return the fields unchanged, so both sides
                    // compare stored values with no conversion.
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_Result != null && obj.Result != null && !obj.Result.Equals(this.m_Result))
                {
                    // Members are compared in declaration order and the first mismatch returns at
                    // once. For example, when Result differs, nothing from DeviceInformation
                    // onward is compared.
                    return false;
                }
                if ((this.m_DeviceInformation == null && obj.DeviceInformation != null) || (this.m_DeviceInformation != null && obj.DeviceInformation == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_DeviceInformation != null && obj.DeviceInformation != null && !obj.DeviceInformation.Equals(this.m_DeviceInformation))
                {
                    return false;
                }
                if ((this.m_ScannerInformation == null && obj.ScannerInformation != null) || (this.m_ScannerInformation != null && obj.ScannerInformation == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_ScannerInformation != null && obj.ScannerInformation != null && !obj.ScannerInformation.Equals(this.m_ScannerInformation))
                {
                    // Both directions of a one-sided null are covered, so a.Equals(b) and
                    // b.Equals(a) reach the same verdict on null state for every member.
                    return false;
                }
                if ((this.m_OpenAPIInformation == null && obj.OpenAPIInformation != null) || (this.m_OpenAPIInformation != null && obj.OpenAPIInformation == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_OpenAPIInformation != null && obj.OpenAPIInformation != null && !obj.OpenAPIInformation.Equals(this.m_OpenAPIInformation))
                {
                    return false;
                }
                if ((this.m_AuthenticationInformation == null && obj.AuthenticationInformation != null) || (this.m_AuthenticationInformation != null && obj.AuthenticationInformation == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_AuthenticationInformation != null && obj.AuthenticationInformation != null && !obj.AuthenticationInformation.Equals(this.m_AuthenticationInformation))
                {
                    return false;
                }
                if ((this.m_PanelInformation == null && obj.PanelInformation != null) || (this.m_PanelInformation != null && obj.PanelInformation == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_PanelInformation != null && obj.PanelInformation != null && !obj.PanelInformation.Equals(this.m_PanelInformation))
                {
                    return false;
                }
                if ((this.m_NetworkInformation == null && obj.NetworkInformation != null) || (this.m_NetworkInformation != null && obj.NetworkInformation == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_NetworkInformation != null && obj.NetworkInformation != null && !obj.NetworkInformation.Equals(this.m_NetworkInformation))
                {
                    return false;
                }
                if ((this.m_ScanFunctionInformation == null && obj.ScanFunctionInformation != null) || (this.m_ScanFunctionInformation != null && obj.ScanFunctionInformation == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_ScanFunctionInformation != null && obj.ScanFunctionInformation != null && !obj.ScanFunctionInformation.Equals(this.m_ScanFunctionInformation))
                {
                    return false;
                }
                if ((this.m_UserContact == null && obj.UserContact != null) || (this.m_UserContact != null && obj.UserContact == null))
                {
                    // Fails when one instance has a UserContact and the other has none, even if
                    // the present one has all four fields null. An empty contact object is not
                    // treated as absent.
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_UserContact != null && obj.UserContact != null && !obj.UserContact.Equals(this.m_UserContact))
                {
                    // Calls UserContact.Equals(UserContact), which compares the four strings
                    // ordinally and case-sensitively. Two DeviceInfo instances whose contacts
                    // differ only in letter case are therefore unequal.
                    return false;
                }
                if ((this.m_SupportFunction == null && obj.SupportFunction != null) || (this.m_SupportFunction != null && obj.SupportFunction == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_SupportFunction != null && obj.SupportFunction != null && !obj.SupportFunction.Equals(this.m_SupportFunction))
                {
                    return false;
                }
                if ((this.m_HDD == null && obj.HDD != null) || (this.m_HDD != null && obj.HDD == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_HDD != null && obj.HDD != null && !obj.HDD.Equals(this.m_HDD))
                {
                    return false;
                }
                if ((this.m_AuthenticationDeviceList == null && obj.AuthenticationDeviceList != null) || (this.m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_AuthenticationDeviceList != null && obj.AuthenticationDeviceList != null && !obj.AuthenticationDeviceList.Equals(this.m_AuthenticationDeviceList))
                {
                    return false;
                }
                if ((this.m_Capability == null && obj.Capability != null) || (this.m_Capability != null && obj.Capability == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_Capability != null && obj.Capability != null && !obj.Capability.Equals(this.m_Capability))
                {
                    return false;
                }
                if ((this.m_PrintFunctionInformation == null && obj.PrintFunctionInformation != null) || (this.m_PrintFunctionInformation != null && obj.PrintFunctionInformation == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_PrintFunctionInformation != null && obj.PrintFunctionInformation != null && !obj.PrintFunctionInformation.Equals(this.m_PrintFunctionInformation))
                {
                    return false;
                }
                if ((this.m_InputStringLimitation == null && obj.InputStringLimitation != null) || (this.m_InputStringLimitation != null && obj.InputStringLimitation == null))
                {
                    // For the string members the null check matters: null against "" returns false
                    // here, because an empty string counts as a set value.
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_InputStringLimitation != null && obj.InputStringLimitation != null && !obj.InputStringLimitation.Equals(this.m_InputStringLimitation))
                {
                    // string.Equals(string) is ordinal, so "abc" against "ABC", or a value with a
                    // trailing space, returns false.
                    return false;
                }
                if ((this.m_JobLogInformation == null && obj.JobLogInformation != null) || (this.m_JobLogInformation != null && obj.JobLogInformation == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_JobLogInformation != null && obj.JobLogInformation != null && !obj.JobLogInformation.Equals(this.m_JobLogInformation))
                {
                    return false;
                }
                if ((this.m_AccountMapOperationMethod == null && obj.AccountMapOperationMethod != null) || (this.m_AccountMapOperationMethod != null && obj.AccountMapOperationMethod == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_AccountMapOperationMethod != null && obj.AccountMapOperationMethod != null && !obj.AccountMapOperationMethod.Equals(this.m_AccountMapOperationMethod))
                {
                    // Same ordinal comparison as the other string member; no trimming or case
                    // folding is applied.
                    return false;
                }
                if ((this.m_InputDeviceInformation == null && obj.InputDeviceInformation != null) || (this.m_InputDeviceInformation != null && obj.InputDeviceInformation == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_InputDeviceInformation != null && obj.InputDeviceInformation != null && !obj.InputDeviceInformation.Equals(this.m_InputDeviceInformation))
                {
                    return false;
                }
                if ((this.m_EquippedHardKey == null && obj.EquippedHardKey != null) || (this.m_EquippedHardKey != null && obj.EquippedHardKey == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_EquippedHardKey != null && obj.EquippedHardKey != null && !obj.EquippedHardKey.Equals(this.m_EquippedHardKey))
                {
                    return false;
                }
                if ((this.m_RemainingContentArea == null && obj.RemainingContentArea != null) || (this.m_RemainingContentArea != null && obj.RemainingContentArea == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_RemainingContentArea != null && obj.RemainingContentArea != null && !obj.RemainingContentArea.Equals(this.m_RemainingContentArea))
                {
                    return false;
                }
                if ((this.m_MFPConfigurationInformation == null && obj.MFPConfigurationInformation != null) || (this.m_MFPConfigurationInformation != null && obj.MFPConfigurationInformation == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_MFPConfigurationInformation != null && obj.MFPConfigurationInformation != null && !obj.MFPConfigurationInformation.Equals(this.m_MFPConfigurationInformation))
                {
                    return false;
                }
                else
                {
                    // The last member's check decides the result directly. If
                    // MFPConfigurationInformation is equal or null on both sides, control falls to
                    // this else and returns true, which happens only after all 22 members have
                    // passed. Two fresh instances from the constructor, with every member null,
                    // are therefore equal.
                    return true;
                }
            }
            else
            {
                // A null argument returns false before any member is read, so x.Equals(null) is
                // false even when every member of x is null.
                return false;
            }
        }

        /// <summary>
        /// FunctionVersion
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                // The setter stores the given reference without copying or checking it. The caller
                // and this instance then share the same FunctionVersion object, and later edits
                // through either are seen by both. Clone is the way to get a separate copy.
                m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// Result
        /// </summary>
        public Result Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                // Null is accepted and simply clears the member. Clone then leaves it null in the
                // copy, and Equals treats it as matching only another null.
                m_Result = value;
            }
        }

        /// <summary>
        /// DeviceInformation
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get
            {
                return m_DeviceInformation;
            }
            set
            {
                m_DeviceInformation = value;
            }
        }

        /// <summary>
        /// ScannerInformation
        /// </summary>
        public ScannerInformation ScannerInformation
        {
            get
            {
                return m_ScannerInformation;
            }
            set
            {
                m_ScannerInformation = value;
            }
        }

        /// <summary>
        /// OpenAPIInformation
        /// </summary>
        public OpenAPIInformation OpenAPIInformation
        {
            get
            {
                return m_OpenAPIInformation;
            }
            set
            {
                m_OpenAPIInformation = value;
            }
        }

        /// <summary>
        /// AuthenticationInformation
        /// </summary>
        public AuthenticationInformation AuthenticationInformation
        {
            get
            {
                return m_AuthenticationInformation;
            }
            set
            {
                m_AuthenticationInformation = value;
            }
        }

        /// <summary>
        /// PanelInformation
        /// </summary>
        public PanelInformation PanelInformation
        {
            get
            {
                return m_PanelInformation;
            }
            set
            {
                m_PanelInformation = value;
            }
        }

        /// <summary>
        /// NetworkInformation
        /// </summary>
        public NetworkInformation NetworkInformation
        {
            get
            {
                return m_NetworkInformation;
            }
            set
            {
                m_NetworkInformation = value;
            }
        }

        /// <summary>
        /// ScanFunctionInformation
        /// </summary>
        public ScanFunctionInformation ScanFunctionInformation
        {
            get
            {
                return m_ScanFunctionInformation;
            }
            set
            {
                m_ScanFunctionInformation = value;
            }
        }

        /// <summary>
        /// UserContact
        /// </summary>
        public UserContact UserContact
        {
            get
            {
                // The getter returns the stored object itself, so setting Name on the returned
                // UserContact changes this DeviceInfo's contact directly, with no further call
                // needed.
                return m_UserContact;
            }
            set
            {
                m_UserContact = value;
            }
        }

        /// <summary>
        /// SupportFunction
        /// </summary>
        public SupportFunction SupportFunction
        {
            get
            {
                return m_SupportFunction;
            }
            set
            {
                m_SupportFunction = value;
            }
        }

        /// <summary>
        /// HDD
        /// </summary>
        public HDD HDD
        {
            get
            {
                return m_HDD;
            }
            set
            {
                m_HDD = value;
            }
        }

        /// <summary>
        /// AuthenticationDeviceList
        /// </summary>
        public AuthenticationDeviceList AuthenticationDeviceList
        {
            get
            {
                return m_AuthenticationDeviceList;
            }
            set
            {
                m_AuthenticationDeviceList = value;
            }
        }

        /// <summary>
        /// Capability
        /// </summary>
        public Capability Capability
        {
            get
            {
                return m_Capability;
            }
            set
            {
                m_Capability = value;
            }
        }

        /// <summary>
        /// PrintFunctionInformation
        /// </summary>
        public PrintFunctionInformation PrintFunctionInformation
        {
            get
            {
                return m_PrintFunctionInformation;
            }
            set
            {
                m_PrintFunctionInformation = value;
            }
        }

        /// <summary>
        /// InputStringLimitation
        /// </summary>
        public string InputStringLimitation
        {
            get
            {
                return m_InputStringLimitation;
            }
            set
            {
                // Any text, empty or null, is stored with no parsing or validation. Equals later
                // compares it ordinally, so formatting differences count as a different value.
                m_InputStringLimitation = value;
            }
        }

        /// <summary>
        /// JobLogInformation
        /// </summary>
        public JobLogInformation JobLogInformation
        {
            get
            {
                return m_JobLogInformation;
            }
            set
            {
                m_JobLogInformation = value;
            }
        }

        /// <summary>
        /// AccountMapOperationMethod
        /// </summary>
        public string AccountMapOperationMethod
        {
            get
            {
                return m_AccountMapOperationMethod;
            }
            set
            {
                // Stored as given. Clone copies it only when it is non-null, which yields the same
                // result as always copying, since a fresh instance already holds null.
                m_AccountMapOperationMethod = value;
            }
        }

        /// <summary>
        /// InputDeviceInformation
        /// </summary>
        public InputDeviceInformation InputDeviceInformation
        {
            get
            {
                return m_InputDeviceInformation;
            }
            set
            {
                // Like the other setters, this keeps the caller's reference, so the object
                // assigned here is the same one that Equals later compares.
                m_InputDeviceInformation = value;
            }
        }

        /// <summary>
        /// EquippedHardKey
        /// </summary>
        public EquippedHardKey EquippedHardKey
        {
            get
            {
                return m_EquippedHardKey;
            }
            set
            {
                m_EquippedHardKey = value;
            }
        }

        /// <summary>
        /// RemainingContentArea
        /// </summary>
        public RemainingContentArea RemainingContentArea
        {
            get
            {
                return m_RemainingContentArea;
            }
            set
            {
                m_RemainingContentArea = value;
            }
        }

        /// <summary>
        /// MFPConfigurationInformation
        /// </summary>
        public MFPConfigurationInformation MFPConfigurationInformation
        {
            get
            {
                return m_MFPConfigurationInformation;
            }
            set
            {
                // No validation runs when this is set. Within this class, only Clone and Equals
                // read the value afterward.
                m_MFPConfigurationInformation = value;
            }
        }
    }
}
