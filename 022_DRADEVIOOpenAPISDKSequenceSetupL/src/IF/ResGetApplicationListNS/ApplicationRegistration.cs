/*
 * Describes one entry with three strings, Name, No and EntryShortCut, and two optional child
 * objects, FunctionVersion and GeneralBrowserDetail. The four-argument constructor sets everything
 * except GeneralBrowserDetail, which stays null until assigned through its property. Clone copies
 * the strings and fills each set child with that child's own Clone result. Equals compares Name,
 * No, FunctionVersion, GeneralBrowserDetail and EntryShortCut in that order and returns false at
 * the first mismatch.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using CommonLibModule = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS
{
    /// <summary>
    /// Shares its name with the ApplicationRegistration in ReqDeleteApplicationNS, but is a
    /// separate type with more fields; the two are not interchangeable.
    /// </summary>
    public class ApplicationRegistration
    {
        private string m_Name;
        private string m_No;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.GeneralBrowserDetail m_GeneralBrowserDetail;
        /// <summary>
        /// Declared with String rather than string, which are the same type in C#, so it is cloned
        /// and compared like the other strings.
        /// </summary>
        private String m_EntryShortCut;

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationRegistration()
        {
            // Only the two child fields are set explicitly; the three strings keep their null
            // default.
            m_FunctionVersion = null;
            m_GeneralBrowserDetail = null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="no">no</param>
        /// <param name="functionVersion">FunctionVersion instance</param>
        /// <param name="entryShortCut">entryShortCut</param>
        public ApplicationRegistration(string name, string no, DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, 
            string entryShortCut)
        {
            m_Name = name;
            m_No = no;
            // The FunctionVersion reference is stored without cloning, so the caller and this
            // object share it.
            m_FunctionVersion = functionVersion;
            // GeneralBrowserDetail is not a parameter, so an instance built this way has it null
            // until the property is set.
            m_EntryShortCut = entryShortCut;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ApplicationRegistration instance</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration tmpObj = new ApplicationRegistration();
            tmpObj.Name = this.m_Name;
            tmpObj.No = this.m_No;
            // Children are tested before Clone is called on them, since calling Clone on null
            // would throw; an unset child stays null in the copy.
            if (m_FunctionVersion != null)
            {
                tmpObj.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (m_GeneralBrowserDetail != null)
            {
                tmpObj.GeneralBrowserDetail = this.m_GeneralBrowserDetail.Clone();
            }
            // EntryShortCut is copied after the children; the order of these copies does not
            // affect the result because each targets a separate field.
            tmpObj.EntryShortCut = this.m_EntryShortCut;
            return tmpObj;
        }

        /// <summary>
        /// Value comparison method.
        /// </summary>
        /// <param name="obj">Target ApplicationRegistration instance</param>
        /// <returns>Matched : true, Not matched : false</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument returns false before any field is compared.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                // Each field follows the same rule: both null passes, exactly one null fails.
                // Strings then use ordinal, case-sensitive equality, and the two children defer to
                // their own Equals with the argument's child as receiver.
                if ((this.m_Name == null && obj.Name != null)
                    || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }
                if (this.m_Name != null && obj.Name != null)
                {
                    if (!obj.Name.Equals(this.m_Name))
                    {
                        return false;
                    }
                }

                if ((this.m_No == null && obj.No != null)
                    || (this.m_No != null && obj.No == null))
                {
                    return false;
                }
                if (this.m_No != null && obj.No != null)
                {
                    if (!obj.No.Equals(this.m_No))
                    {
                        return false;
                    }
                }

                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null)
                    || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    }
                }

                if ((this.m_GeneralBrowserDetail == null && obj.GeneralBrowserDetail != null)
                    || (this.m_GeneralBrowserDetail != null && obj.GeneralBrowserDetail == null))
                {
                    return false;
                }
                if (this.m_GeneralBrowserDetail != null && obj.GeneralBrowserDetail != null)
                {
                    if (!obj.GeneralBrowserDetail.Equals(this.m_GeneralBrowserDetail))
                    {
                        return false;
                    }
                }

                // EntryShortCut is checked last, so two entries differing only here still pass all
                // earlier checks before returning false.
                if ((this.m_EntryShortCut == null && obj.EntryShortCut != null)
                    || (this.m_EntryShortCut != null && obj.EntryShortCut == null))
                {
                    return false;
                }
                if (this.m_EntryShortCut != null && obj.EntryShortCut != null)
                {
                    if (!obj.EntryShortCut.Equals(this.m_EntryShortCut))
                    {
                        return false;
                    }
                }
            }
            // Reached only when all five fields passed; two entries with the same Name but a
            // different No are not equal.
            return true;
        }

        //Name
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }
        //No
        public string No
        {
            get
            {
                return m_No;
            }
            set
            {
                this.m_No = value;
            }
        }
        //FunctionVersion
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                // Setters store references as given; a FunctionVersion or GeneralBrowserDetail
                // assigned here stays shared with the caller.
                this.m_FunctionVersion = value;
            }
        }

        //GeneralBrowserDetail
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.GeneralBrowserDetail GeneralBrowserDetail
        {
            get
            {
                return m_GeneralBrowserDetail;
            }
            set
            {
                this.m_GeneralBrowserDetail = value;
            }
        }

        //EntryShortCut
        public String EntryShortCut
        {
            get
            {
                return m_EntryShortCut;
            }
            set
            {
                this.m_EntryShortCut = value;
            }
        }
    }
}
