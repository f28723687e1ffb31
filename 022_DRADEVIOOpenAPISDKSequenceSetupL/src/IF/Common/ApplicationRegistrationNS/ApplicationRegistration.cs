/*
 * Holds one application registration as six strings and a FunctionVersion, with Clone for a copy
 * and Equals for field-by-field comparison. Clone copies the string references and copies the
 * FunctionVersion through its own Clone, so the copy shares no FunctionVersion object with the
 * source. Equals checks the fields in a fixed order and returns false at the first field where one
 * side is null and the other is not, or where both are set and differ; two nulls count as equal.
 * Every property is a plain get and set on its field with no checks.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationRegistrationNS
{
    /// <summary>
    /// SDK用アプリ登録設定クラス
    /// </summary>
    public class ApplicationRegistration
    {
        #region Variable
        /// <summary>
        /// The string fields start as null and stay null until a property or the seven-argument
        /// constructor sets them.
        /// </summary>
        private String m_Name;
        private String m_ID;
        private String m_Node;
        private String m_Entry;
        private String m_No;

        /// <summary>
        /// Null unless set; Clone and Equals both handle the null case.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        // ADD START FOR SRM START 2012/12/17
        private String m_EntryShortCut;
        // ADD END FOR SRM START 2012/12/17

        #endregion

        #region 属性プロパティ

        public ApplicationRegistration()
        {
            m_FunctionVersion = null;
        }

        /// <summary>
        /// Stores every argument as given, so the FunctionVersion passed in is shared with the
        /// caller rather than copied.
        /// </summary>
        public ApplicationRegistration(String name, String iD, String node,String entry,String no,FunctionVersion functionVersion,String entryShortCut)       
        {
            m_Name = name;
            m_ID = iD;
            m_Node = node;
            m_Entry = entry;
            m_No = no;
            m_FunctionVersion = functionVersion;
            m_EntryShortCut = entryShortCut;  // ADD FOR SRM START 2012/12/17
        }

        public ApplicationRegistration Clone()
        {
            // The copy starts from the parameterless constructor, so any field not copied below
            // comes back null.
            ApplicationRegistration ret = new ApplicationRegistration();
            ret.Name = m_Name;
            ret.ID = m_ID;
            ret.Node = m_Node;
            ret.Entry = m_Entry;
            ret.No = m_No;
            // A null FunctionVersion is left null in the copy instead of being cloned.
            if (m_FunctionVersion != null)
            {
                ret.FunctionVersion = m_FunctionVersion.Clone();
            }
            // ADD START FOR SRM START 2012/12/17
            ret.EntryShortCut = m_EntryShortCut;
            // ADD END FOR SRM START 2012/12/17

            return ret;
        }

        /// <summary>
        /// This is an overload taking ApplicationRegistration, not an override of object.Equals, so
        /// a call made through an object reference uses reference equality instead.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                // Each field gets the same three-way test: null against non-null, or non-null
                // against null, returns false, and two set strings are compared with
                // string.Equals, which is ordinal and case-sensitive, so a Name of "A" against "a"
                // returns false.
                if (m_Name == null && obj.Name != null)
                {
                    return false;
                }
                else if (m_Name != null && obj.Name == null)
                {
                    return false;
                }
                else
                {
                    if (m_Name != null && obj.Name != null && !obj.Name.Equals(m_Name))
                    {
                        return false;
                    }
                }               
                if (m_ID == null && obj.ID != null)
                {
                    return false;
                }
                else if (m_ID != null && obj.ID == null)
                {
                    return false;
                }
                else
                {
                    if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                if (m_Node == null && obj.Node != null)
                {
                    return false;
                }
                else if (m_Node != null && obj.Node == null)
                {
                    return false;
                }
                else
                {
                    if (m_Node != null && obj.Node != null && !obj.Node.Equals(m_Node))
                    {
                        return false;
                    }
                }
                if (m_Entry == null && obj.Entry != null)
                {
                    return false;
                }
                else if (m_Entry != null && obj.Entry == null)
                {
                    return false;
                }
                else
                {
                    if (m_Entry != null && obj.Entry != null && !obj.Entry.Equals(m_Entry))
                    {
                        return false;
                    }
                }
                if (m_No == null && obj.No != null)
                {
                    return false;
                }
                else if (m_No != null && obj.No == null)
                {
                    return false;
                }
                else
                {
                    if (m_No != null && obj.No != null && !obj.No.Equals(m_No))
                    {
                        return false;
                    }
                }

                // FunctionVersion is compared by calling its own Equals with this object's value,
                // so the result depends on that class's comparison.
                if (m_FunctionVersion == null && obj.FunctionVersion != null)
                {
                    return false;
                }
                else if (m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                else
                {
                    if (m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion))
                    {
                        return false;
                    }
                }
                // ADD START FOR SRM START 2012/12/17
                if (m_EntryShortCut == null && obj.EntryShortCut != null)
                {
                    return false;
                }
                else if (m_EntryShortCut != null && obj.EntryShortCut == null)
                {
                    return false;
                }
                else
                {
                    // EntryShortCut takes part in the comparison as well, so two registrations
                    // that differ only in it are not equal.
                    if (m_EntryShortCut != null && obj.EntryShortCut != null && !obj.EntryShortCut.Equals(m_EntryShortCut))
                    {
                        return false;
                    }
                }                    
                // ADD END FOR SRM START 2012/12/17
                return true;
        }
                // A null argument is never equal.
                return false;
    }
        /// <summary>
        /// Name of application registration.
        /// </summary>
        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        /// <summary>
        /// ID of application registration.
        /// </summary>
        public String ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// Node of application registration.
        /// </summary>
        public String Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
        /// <summary>
        /// Entry of application registration.
        /// </summary>
        public String Entry
        {
            get { return m_Entry; }
            set { m_Entry = value; }
        }
        /// <summary>
        /// Plain string with no format check; Equals compares it as text like the other strings.
        /// </summary>
        public String No
        {
            get { return m_No; }
            set { m_No = value; }
        }
        /// <summary>
        /// Function version of application registration.
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            // The setter stores the given object without cloning; only Clone produces an
            // independent FunctionVersion.
            set { m_FunctionVersion = value; }
        }
        // ADD START FOR SRM START 2012/12/17
        /// <summary>
        /// EntryShortCut of application registration.
        /// </summary>
        public String EntryShortCut
        {
            get { return m_EntryShortCut; }
            set { m_EntryShortCut = value; }
        }
        // ADD END FOR SRM START 2012/12/17
        #endregion    
    }
}
