/*
 * Maps function versions between three forms and decides whether a version is supported. The three
 * forms are FunctionVersion objects holding ApplicationType, Major and Minor, the
 * SetupFunctionVersionType enum, and the nested EnumVersion enum. An instance copies the strings
 * from a FunctionVersionSetting at construction and turns Major and Minor into an EnumVersion on
 * each read of Version; the static members keep no state and work only on their arguments. Every
 * mapping and check recognises the same 22 major/minor pairs (1.0–1.3, 2.0, 2.1, 2.5, 3.5–3.8,
 * 4.0–4.2 and 4.5–4.12) by exact comparison, and any other pair ends in Undefine, false or null.
 * The static checks and ToEnumVersion also require the application type to read "6", but Version
 * ignores it, so adding a version means updating the enum and all six lists together.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// Holds the four version strings of one setting; the instance adds only the Version property,
    /// while the static members work on values passed in.
    /// </summary>
    internal class FunctionVersionManager
    {
        /// <summary>
        /// Leaves all four fields null, so Version on such an instance returns Undefine because a
        /// null field never equals "1" through "4".
        /// </summary>
        public FunctionVersionManager()
        {
        }

        /// <summary>
        /// Chains to the empty constructor, then copies the four strings when both the setting and
        /// its FunctionVersion are present. If either is null, the fields stay null and Version
        /// yields Undefine, the same as the default constructor, instead of throwing.
        /// </summary>
        public FunctionVersionManager(FunctionVersionSetting functionVersionSetting):this()
        {
            if (functionVersionSetting != null && functionVersionSetting.FunctionVersion != null)
            {
                // The strings are copied as given, with no trimming or parsing; Version later
                // compares them exactly, so spacing or leading zeros carried in here decide the
                // result.
                m_ApplicationType = functionVersionSetting.FunctionVersion.ApplicationType;
                m_Major = functionVersionSetting.FunctionVersion.Major;
                m_Minor = functionVersionSetting.FunctionVersion.Minor;
                m_Special = functionVersionSetting.FunctionVersion.Special;
            }
        }

        /// <summary>
        /// Computed afresh on every read from m_Major and m_Minor only, so two settings that differ
        /// only in ApplicationType or Special give the same value. Comparison is ordinal and
        /// case-sensitive: Major "4" with Minor "10" gives V4_10, while Minor "05" or " 5" matches
        /// nothing and gives Undefine.
        /// </summary>
        public EnumVersion Version
        {
            get
            {
                // Branches on the major number first and then the minor, so a known major with an
                // unlisted minor, such as 3.0 or 4.3, drops out of its branch to the final
                // Undefine.
                if (m_Major == "1")
                {
                    if (m_Minor == "0")
                    {
                        return EnumVersion.V1_0;
                    }
                    else if (m_Minor == "1")
                    {
                        return EnumVersion.V1_1;
                    }
                    else if (m_Minor == "2")
                    {
                        return EnumVersion.V1_2;
                    }
                    else if (m_Minor == "3")
                    {
                        return EnumVersion.V1_3;
                    }
                }
                else if (m_Major == "2")
                {
                    if (m_Minor == "0")
                    {
                        return EnumVersion.V2_0;
                    }
                    else if (m_Minor == "1")
                    {
                        return EnumVersion.V2_1;
                    }
                    else if (m_Minor == "5")
                    {
                        return EnumVersion.V2_5;
                    }
                }
                else if (m_Major == "3")
                {
                    // Major 3 starts at minor 5; minors 0 through 4 under this major have no
                    // member and come out Undefine.
                    if (m_Minor == "5")
                    {
                        return EnumVersion.V3_5;
                    }
                    else if (m_Minor == "6")
                    {
                        return EnumVersion.V3_6;
                    }
                    else if (m_Minor == "7")
                    {
                        return EnumVersion.V3_7;
                    }
                    else if (m_Minor == "8")
                    {
                        return EnumVersion.V3_8;
                    }
                }
                else if (m_Major == "4")
                {
                    // Minors 3 and 4 are absent under major 4, so 4.3 and 4.4 give Undefine while
                    // 4.0–4.2 and 4.5–4.12 map to members.
                    if (m_Minor == "0")
                    {
                        return EnumVersion.V4_0;
                    }
                    else if (m_Minor == "1")
                    {
                        return EnumVersion.V4_1;
                    }
                    else if (m_Minor == "2")
                    {
                        return EnumVersion.V4_2;
                    }
                    else if (m_Minor == "5")
                    {
                        return EnumVersion.V4_5;
                    }
                    else if (m_Minor == "6")
                    {
                        return EnumVersion.V4_6;
                    }
                    else if (m_Minor == "7")
                    {
                        return EnumVersion.V4_7;
                    }
                    else if (m_Minor == "8")
                    {
                        return EnumVersion.V4_8;
                    }
                    else if (m_Minor == "9")
                    {
                        return EnumVersion.V4_9;
                    }
                    else if (m_Minor == "10")
                    {
                        return EnumVersion.V4_10;
                    }
                    else if (m_Minor == "11")
                    {
                        return EnumVersion.V4_11;
                    }
                    else if (m_Minor == "12")
                    {
                        return EnumVersion.V4_12;
                    }
                }

                // Reached for any pair not listed above, including an instance whose fields were
                // left null.
                return EnumVersion.Undefine;
            }
        }

        /// <summary>
        /// Returns true only when version is non-null, its ApplicationType equals SETUP and its
        /// Major/Minor form one of the listed pairs; the pair list matches the Version property
        /// case for case. Example: ("6","2","5") is true, while ("6","2","2") and ("5","2","5") are
        /// false.
        /// </summary>
        public static bool IsSupportedFunctionVersion(FunctionVersion version)
        {
            if (version != null)
            {
                // Unlike the Version property, this rejects any version whose application type
                // differs from SETUP before it looks at the numbers.
                if (version.ApplicationType.Equals(SETUP))
                {
                    // Equals here is the same exact text match as ==, so "1" matches but "01" does
                    // not.
                    if (version.Major.Equals("1"))
                    {
                        if (version.Minor.Equals("0"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("1"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("2"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("3"))
                        {
                            return true;
                        }
                    }
                    else if (version.Major.Equals("2"))
                    {
                        if (version.Minor.Equals("0"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("1"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("5"))
                        {
                            return true;
                        }
                    }
                    else if (version.Major.Equals("3"))
                    {
                        if (version.Minor.Equals("5"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("6"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("7"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("8"))
                        {
                            return true;
                        }
                    }
                    else if (version.Major.Equals("4"))
                    {
                        if (version.Minor.Equals("0"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("1"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("2"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("5"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("6"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("7"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("8"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("9"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("10"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("11"))
                        {
                            return true;
                        }
                        else if (version.Minor.Equals("12"))
                        {
                            return true;
                        }
                    }
                }
            }

            // Every non-matching path ends here, whether the input is null, its type is not SETUP,
            // or its pair is unlisted.
            return false;
        }

        /// <summary>
        /// Applies the same rule as the FunctionVersion overload to a FunctionInfo from the common
        /// library. Type, Major and Minor are turned into text with ToString and compared against
        /// the same strings, so the check passes only if their text forms read exactly "6" and one
        /// of the listed pairs. A null info or a null FunctionVersion returns false.
        /// </summary>
        public static bool IsSupportedFunctionVersion(DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo info)
        {
            if (info != null)
            {
                // The && stops at the first false operand, so when the type does not match, the
                // FunctionVersion null test is skipped. When the type matches and FunctionVersion
                // is null, the whole block is skipped. Either way the numeric checks below never
                // run on a null FunctionVersion.
                if (info.Type.ToString().Equals(SETUP) && info.FunctionVersion != null)
                {
                    // Major and Minor go through ToString on every comparison, so whatever their
                    // type, only their text form decides the match.
                    if (info.FunctionVersion.Major.ToString().Equals("1"))
                    {
                        if (info.FunctionVersion.Minor.ToString().Equals("0"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("1"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("2"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("3"))
                        {
                            return true;
                        }
                    }
                    else if (info.FunctionVersion.Major.ToString().Equals("2"))
                    {
                        if (info.FunctionVersion.Minor.ToString().Equals("0"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("1"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("5"))
                        {
                            return true;
                        }
                    }
                    else if (info.FunctionVersion.Major.ToString().Equals("3"))
                    {
                        if (info.FunctionVersion.Minor.ToString().Equals("5"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("6"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("7"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("8"))
                        {
                            return true;
                        }
                    }
                    else if (info.FunctionVersion.Major.ToString().Equals("4"))
                    {
                        if (info.FunctionVersion.Minor.ToString().Equals("0"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("1"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("2"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("5"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("6"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("7"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("8"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("9"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("10"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("11"))
                        {
                            return true;
                        }
                        else if (info.FunctionVersion.Minor.ToString().Equals("12"))
                        {
                            return true;
                        }
                    }
                }
            }

            // Reached when info is null, the type text is not "6", FunctionVersion is null, or the
            // pair is not listed.
            return false;
        }


        /// <summary>
        /// Builds a new setup-type FunctionVersion for each listed member with the matching major
        /// and minor text; for example, v4_10 becomes (Setup, "4", "10"). A value with no case,
        /// such as an out-of-range integer cast to the enum, leaves version null, so callers get
        /// null rather than an exception.
        /// </summary>
        public static FunctionVersion ToFunctionVersion(SetupFunctionVersionType fvType)
        {
            // Starts as null so that a switch with no matching case falls through to return null.
            FunctionVersion version = null;
            // Cases follow version order; there is no default branch, so unmatched values keep the
            // null set above.
            switch (fvType)
            {
                case SetupFunctionVersionType.v1_0:
                    version = new FunctionVersion(ApplicationType.Setup, "1", "0");
                    break;
                case SetupFunctionVersionType.v1_1:
                    version = new FunctionVersion(ApplicationType.Setup, "1", "1");
                    break;
                case SetupFunctionVersionType.v1_2:
                    version = new FunctionVersion(ApplicationType.Setup, "1", "2");
                    break;
                case SetupFunctionVersionType.v1_3:
                    version = new FunctionVersion(ApplicationType.Setup, "1", "3");
                    break;
                case SetupFunctionVersionType.v2_0:
                    version = new FunctionVersion(ApplicationType.Setup, "2", "0");
                    break;
                case SetupFunctionVersionType.v2_1:
                    version = new FunctionVersion(ApplicationType.Setup, "2", "1");
                    break;
                case SetupFunctionVersionType.v2_5:
                    version = new FunctionVersion(ApplicationType.Setup, "2", "5");
                    break;
                case SetupFunctionVersionType.v3_5:
                    version = new FunctionVersion(ApplicationType.Setup, "3", "5");
                    break;
                case SetupFunctionVersionType.v3_6:
                    version = new FunctionVersion(ApplicationType.Setup, "3", "6");
                    break;
                case SetupFunctionVersionType.v3_7:
                    version = new FunctionVersion(ApplicationType.Setup, "3", "7");
                    break;
                case SetupFunctionVersionType.v3_8:
                    version = new FunctionVersion(ApplicationType.Setup, "3", "8");
                    break;
                case SetupFunctionVersionType.v4_0:
                    version = new FunctionVersion(ApplicationType.Setup, "4", "0");
                    break;
                case SetupFunctionVersionType.v4_1:
                    version = new FunctionVersion(ApplicationType.Setup, "4", "1");
                    break;
                case SetupFunctionVersionType.v4_2:
                    version = new FunctionVersion(ApplicationType.Setup, "4", "2");
                    break;
                case SetupFunctionVersionType.v4_5:
                    version = new FunctionVersion(ApplicationType.Setup, "4", "5");
                    break;
                case SetupFunctionVersionType.v4_6:
                    version = new FunctionVersion(ApplicationType.Setup, "4", "6");
                    break;
                case SetupFunctionVersionType.v4_7:
                    version = new FunctionVersion(ApplicationType.Setup, "4", "7");
                    break;
                case SetupFunctionVersionType.v4_8:
                    version = new FunctionVersion(ApplicationType.Setup, "4", "8");
                    break;
                case SetupFunctionVersionType.v4_9:
                    version = new FunctionVersion(ApplicationType.Setup, "4", "9");
                    break;
                case SetupFunctionVersionType.v4_10:
                    version = new FunctionVersion(ApplicationType.Setup, "4", "10");
                    break;
                case SetupFunctionVersionType.v4_11:
                    version = new FunctionVersion(ApplicationType.Setup, "4", "11");
                    break;
                case SetupFunctionVersionType.v4_12:
                    version = new FunctionVersion(ApplicationType.Setup, "4", "12");
                    break;
            }
            return version;
        }

        /// <summary>
        /// Reverse of ToEnumVersion for the listed members: each case creates a fresh
        /// FunctionVersion with the setup type and that member's numbers; for example, V3_7 becomes
        /// (Setup, "3", "7"). Undefine, its aliases None and Unknown, and any unlisted integer cast
        /// to EnumVersion go to default and return null.
        /// </summary>
        public static FunctionVersion ToFunctionVersion(EnumVersion version)
        {
            FunctionVersion fv = new FunctionVersion();

            switch (version)
            {
                case EnumVersion.V1_0:
                    fv = new FunctionVersion(ApplicationType.Setup, "1", "0");
                    break;
                case EnumVersion.V1_1:
                    fv = new FunctionVersion(ApplicationType.Setup, "1", "1");
                    break;
                case EnumVersion.V1_2:
                    fv = new FunctionVersion(ApplicationType.Setup, "1", "2");
                    break;
                case EnumVersion.V1_3:
                    fv = new FunctionVersion(ApplicationType.Setup, "1", "3");
                    break;
                case EnumVersion.V2_0:
                    fv = new FunctionVersion(ApplicationType.Setup, "2", "0");
                    break;
                case EnumVersion.V2_1:
                    fv = new FunctionVersion(ApplicationType.Setup, "2", "1");
                    break;
                case EnumVersion.V2_5:
                    fv = new FunctionVersion(ApplicationType.Setup, "2", "5");
                    break;
                case EnumVersion.V3_5:
                    fv = new FunctionVersion(ApplicationType.Setup, "3", "5");
                    break;
                case EnumVersion.V3_6:
                    fv = new FunctionVersion(ApplicationType.Setup, "3", "6");
                    break;
                case EnumVersion.V3_7:
                    fv = new FunctionVersion(ApplicationType.Setup, "3", "7");
                    break;
                case EnumVersion.V3_8:
                    fv = new FunctionVersion(ApplicationType.Setup, "3", "8");
                    break;
                case EnumVersion.V4_0:
                    fv = new FunctionVersion(ApplicationType.Setup, "4", "0");
                    break;
                case EnumVersion.V4_1:
                    fv = new FunctionVersion(ApplicationType.Setup, "4", "1");
                    break;
                case EnumVersion.V4_2:
                    fv = new FunctionVersion(ApplicationType.Setup, "4", "2");
                    break;
                case EnumVersion.V4_5:
                    fv = new FunctionVersion(ApplicationType.Setup, "4", "5");
                    break;
                case EnumVersion.V4_6:
                    fv = new FunctionVersion(ApplicationType.Setup, "4", "6");
                    break;
                case EnumVersion.V4_7:
                    fv = new FunctionVersion(ApplicationType.Setup, "4", "7");
                    break;
                case EnumVersion.V4_8:
                    fv = new FunctionVersion(ApplicationType.Setup, "4", "8");
                    break;
                case EnumVersion.V4_9:
                    fv = new FunctionVersion(ApplicationType.Setup, "4", "9");
                    break;
                case EnumVersion.V4_10:
                    fv = new FunctionVersion(ApplicationType.Setup, "4", "10");
                    break;
                case EnumVersion.V4_11:
                    fv = new FunctionVersion(ApplicationType.Setup, "4", "11");
                    break;
                case EnumVersion.V4_12:
                    fv = new FunctionVersion(ApplicationType.Setup, "4", "12");
                    break;
                // Sets null explicitly so that an undefined or unlisted member never produces a
                // FunctionVersion.
                default:
                    fv = null;
                    break;
            }

            return fv;
        }

        /// <summary>
        /// Tests all three strings together: ApplicationType must be the literal "6", the same text
        /// as SETUP, and Major/Minor must be a listed pair. A null input, another type or an
        /// unlisted pair gives Undefine; for example, ("6","4","12") gives V4_12 and ("7","4","12")
        /// gives Undefine. Unlike Version, this does not ignore the type.
        /// </summary>
        public static EnumVersion ToEnumVersion(FunctionVersion version)
        {
            if (version == null)
            {
                return EnumVersion.Undefine;
            }

            // Each branch repeats the full type, major and minor test; the pairs are disjoint, so
            // at most one branch can match and their order does not change the result.
            if (version.ApplicationType == "6" && version.Major == "1" && version.Minor == "0")
            {
                return EnumVersion.V1_0;
            }
            else if (version.ApplicationType == "6" && version.Major == "1" && version.Minor == "1")
            {
                return EnumVersion.V1_1;
            }
            else if (version.ApplicationType == "6" && version.Major == "1" && version.Minor == "2")
            {
                return EnumVersion.V1_2;
            }
            else if (version.ApplicationType == "6" && version.Major == "1" && version.Minor == "3")
            {
                return EnumVersion.V1_3;
            }
            else if (version.ApplicationType == "6" && version.Major == "2" && version.Minor == "0")
            {
                return EnumVersion.V2_0;
            }
            else if (version.ApplicationType == "6" && version.Major == "2" && version.Minor == "1")
            {
                return EnumVersion.V2_1;
            }
            else if (version.ApplicationType == "6" && version.Major == "2" && version.Minor == "5")
            {
                return EnumVersion.V2_5;
            }
            else if (version.ApplicationType == "6" && version.Major == "3" && version.Minor == "5")
            {
                return EnumVersion.V3_5;
            }
            else if (version.ApplicationType == "6" && version.Major == "3" && version.Minor == "6")
            {
                return EnumVersion.V3_6;
            }
            else if (version.ApplicationType == "6" && version.Major == "3" && version.Minor == "7")
            {
                return EnumVersion.V3_7;
            }
            else if (version.ApplicationType == "6" && version.Major == "3" && version.Minor == "8")
            {
                return EnumVersion.V3_8;
            }
            else if (version.ApplicationType == "6" && version.Major == "4" && version.Minor == "0")
            {
                return EnumVersion.V4_0;
            }
            else if (version.ApplicationType == "6" && version.Major == "4" && version.Minor == "1")
            {
                return EnumVersion.V4_1;
            }
            else if (version.ApplicationType == "6" && version.Major == "4" && version.Minor == "2")
            {
                return EnumVersion.V4_2;
            }
            else if (version.ApplicationType == "6" && version.Major == "4" && version.Minor == "5")
            {
                return EnumVersion.V4_5;
            }
            else if (version.ApplicationType == "6" && version.Major == "4" && version.Minor == "6")
            {
                return EnumVersion.V4_6;
            }
            else if (version.ApplicationType == "6" && version.Major == "4" && version.Minor == "7")
            {
                return EnumVersion.V4_7;
            }
            else if (version.ApplicationType == "6" && version.Major == "4" && version.Minor == "8")
            {
                return EnumVersion.V4_8;
            }
            else if (version.ApplicationType == "6" && version.Major == "4" && version.Minor == "9")
            {
                return EnumVersion.V4_9;
            }
            else if (version.ApplicationType == "6" && version.Major == "4" && version.Minor == "10")
            {
                return EnumVersion.V4_10;
            }
            else if (version.ApplicationType == "6" && version.Major == "4" && version.Minor == "11")
            {
                return EnumVersion.V4_11;
            }
            else if (version.ApplicationType == "6" && version.Major == "4" && version.Minor == "12")
            {
                return EnumVersion.V4_12;
            }

            // Reached by any combination not matched above, including a correct pair with a
            // different application type.
            return EnumVersion.Undefine;
        }

        /// <summary>
        /// Text that both IsSupportedFunctionVersion overloads compare the application type
        /// against; ToEnumVersion tests the same "6" inline, so changing one without the other
        /// makes them disagree.
        /// </summary>
        const string SETUP = "6";

        /// <summary>
        /// Values rise with the version in listing order, from Undefine = 0 and V1_0 = 1 up to
        /// V4_12 = 22. Comparing two members with &lt; or &gt; therefore follows version order,
        /// with Undefine below all. Inserting a member in the middle renumbers every member after
        /// it and changes any stored integer values.
        /// </summary>
        public enum EnumVersion
        {
            /// <summary>
            /// Zero, so default(EnumVersion) and an unassigned field of this type read as Undefine.
            /// </summary>
            Undefine = 0,
            V1_0 = 1,
            /// <summary>
            /// From here each member takes the previous value plus one; for example, V2_5 = 7, V3_5
            /// = 8 and V4_0 = 12.
            /// </summary>
            V1_1,
            V1_2,
            V1_3,
            V2_0,
            V2_1,
            V2_5,
            V3_5,
            V3_6,
            V3_7,
            V3_8,
            V4_0,
            V4_1,
            V4_2,
            V4_5,
            V4_6,
            V4_7,
            V4_8,
            V4_9,
            V4_10,
            V4_11,
            V4_12,
            // the names SetupServer and SetupClient read an unknown version under
            None = Undefine,
            /// <summary>
            /// Unknown and None share the value 0 with Undefine, so all three compare equal.
            /// Turning 0 back into a name with ToString or Enum.GetName can return any one of them.
            /// </summary>
            Unknown = Undefine

        }

        /// <summary>
        /// Copied from the setting's FunctionVersion and null when constructed without one; Version
        /// does not read it, so the type plays no part in the instance's computed version.
        /// </summary>
        string m_ApplicationType;

        /// <summary>
        /// Major number text that Version compares against "1" to "4"; any other text, or null,
        /// leads to Undefine.
        /// </summary>
        string m_Major;

        /// <summary>
        /// Minor number text whose valid values depend on the major; for example, "5" is listed
        /// under majors 2, 3 and 4 but not under 1.
        /// </summary>
        string m_Minor;

        /// <summary>
        /// Copied from the setting like the other fields; Version does not consult it, so two
        /// settings that differ only here give the same EnumVersion.
        /// </summary>
        string m_Special;

    }
}
