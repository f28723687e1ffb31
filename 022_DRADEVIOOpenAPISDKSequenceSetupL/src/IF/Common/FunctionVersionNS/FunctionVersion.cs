/*
 * Carries a version record of four strings: an application type code plus major, minor and special
 * parts. The typed constructors turn an ApplicationType enum value into its decimal integer text
 * and store that, and GetApplicationType reverses the mapping by scanning the enum. Clone and
 * Equals work field by field, so any field added later has to be handled in both.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS
{
    //単一要素の構造体（戻り値としての定義）**********************************
    //  FunctionVersion用クラス*************************************************
    public class FunctionVersion
    {
        /// <summary>
        /// Holds the enum's integer value as text rather than its name; for example, a member whose
        /// value is 3 is stored as "3".
        /// </summary>
        private String m_ApplicationType;
        private String m_Major;
        private String m_Minor;
        private String m_Special;

        public FunctionVersion()
        {
        }

        /// <summary>
        /// The other three strings are stored exactly as passed, including null.
        /// </summary>
        public FunctionVersion(ApplicationType applicationType, String major, String minor, String special)
        {
            this.ApplicationType = ((int)applicationType).ToString();
            this.m_Major = major;
            this.m_Minor = minor;
            this.m_Special = special;
        }

        /// <summary>
        /// Special becomes the empty string rather than null. This matters for Equals: an instance
        /// built here does not equal one whose Special was left null by the parameterless
        /// constructor.
        /// </summary>
        public FunctionVersion(ApplicationType applicationType, String major, String minor)
            :this(applicationType,major,minor,"")
        { }

        /// <summary>
        /// Strings are immutable, so copying the references keeps the clone independent of later
        /// property assignments on this instance.
        /// </summary>
        public FunctionVersion Clone()
        {
            FunctionVersion ret = new FunctionVersion();
            ret.ApplicationType = this.m_ApplicationType;
            ret.Major = this.m_Major;
            ret.Minor = this.m_Minor;
            ret.Special = this.m_Special;
            return ret;
        }

        /// <summary>
        /// Compares ApplicationType, Major, Minor and Special in that order and returns false at
        /// the first difference; two nulls in the same field count as equal. This is an overload,
        /// not an override of Object.Equals, so code that holds the objects as object compares
        /// references instead.
        /// </summary>
        public bool Equals(FunctionVersion obj)
        {
            if (obj != null)
            {
                // 自信のそれぞれのメンバをチェックし、値を返す
                if ((this.m_ApplicationType == null && obj.ApplicationType != null)
                 || (this.m_ApplicationType != null && obj.ApplicationType == null))
                {
                    return false;
                }
                if (this.m_ApplicationType != null && obj.ApplicationType != null)
                {
                    if (obj.ApplicationType.Equals(this.m_ApplicationType) == false)
                    {
                        return false;
                    }
                }
                if ((this.m_Major == null && obj.Major != null)
                 || (this.m_Major != null && obj.Major == null))
                {
                    return false;
                }
                if (this.m_Major != null && obj.Major != null)
                {
                    if (obj.Major.Equals(this.m_Major) == false)
                    {
                        return false;
                    }
                }
                if ((this.m_Minor == null && obj.Minor != null)
                 || (this.m_Minor != null && obj.Minor == null))
                {
                    return false;
                }
                if (this.m_Minor != null && obj.Minor != null)
                {
                    if (obj.Minor.Equals(this.m_Minor) == false)
                    {
                        return false;
                    }
                }
                if ((this.m_Special == null && obj.Special != null)
                 || (this.m_Special != null && obj.Special == null))
                {
                    return false;
                }
                if (this.m_Special != null && obj.Special != null)
                {
                    if (obj.Special.Equals(this.m_Special) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Matches the stored text exactly against each enum value's integer text. A null,
        /// non-numeric or unmatched code, including one with a leading zero such as "03", falls
        /// through to Undefine.
        /// </summary>
        public ApplicationType GetApplicationType()
        {
            foreach (ApplicationType type in Enum.GetValues(typeof(ApplicationType)))
            {
                if (this.m_ApplicationType == ((int)type).ToString())
                {
                    return type;
                }
            }
            return ApplicationSettingNS.ApplicationType.Undefine;
        }

        public String ApplicationType
        {
            get { return this.m_ApplicationType; }
            set { this.m_ApplicationType = value; }
        }

        public String Major
        {
            get { return this.m_Major; }
            set { this.m_Major = value; }
        }
        public String Minor
        {
            get { return this.m_Minor; }
            set { this.m_Minor = value; }
        }
        public String Special
        {
            get { return this.m_Special; }
            set { this.m_Special = value; }
        }
    }
}
