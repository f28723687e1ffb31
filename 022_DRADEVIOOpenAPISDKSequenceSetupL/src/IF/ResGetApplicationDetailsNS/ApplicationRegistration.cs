/*
 * Describes one application by three strings, Name, Node and No, plus an optional FunctionVersion
 * object. Values come from the property setters or the four-argument constructor; Clone copies the
 * strings by reference and the version through its own Clone, and Equals checks Name, Node, No and
 * then FunctionVersion, stopping at the first difference.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS
{
    /// <summary>
    /// ApplicationリストのApplication情報を格納する。
    /// </summary>
    public class ApplicationRegistration
    {
        #region define private member
        /// <summary>
        /// All three strings start as null and stay null until set; Equals treats two nulls as a
        /// match.
        /// </summary>
        private string m_Name;
        private string m_Node;
        private string m_No;
        private FunctionVersion m_FunctionVersion;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationRegistration()
        {
            // The three strings are left at their default of null as well.
            m_FunctionVersion = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">Nameプロパティ</param>
        /// <param name="node">Nodeプロパティ</param>
        /// <param name="no">Noプロパティ</param>
        /// <param name="functionVersion">Functionバージョン</param>
        public ApplicationRegistration(string name, string node, string no, FunctionVersion functionVersion)
        {
            // Arguments are stored as given; nulls are accepted and no format is checked on any
            // string.
            m_Name = name;
            m_Node = node;
            m_No = no;
            m_FunctionVersion = functionVersion;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>本クラス</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration tClass = new ApplicationRegistration();
            tClass.Name = m_Name;
            tClass.Node = m_Node;
            tClass.No = m_No;
            // A null FunctionVersion stays null in the copy, since the constructor sets it to
            // null.
            if (m_FunctionVersion != null)
                tClass.FunctionVersion = m_FunctionVersion.Clone();
            return tClass;
        }

        /// <summary>
        /// Equalsメソッド
        /// </summary>
        /// <param name="obj">ApplicationRegistration</param>
        /// <returns>True：同一の場合　False：異なる場合</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                // Null-aware check: one side null returns false, both null moves on to the next
                // field.
                if ((m_Name == null && obj.Name != null) || (m_Name != null && obj.Name == null))
                    return false;
                // Strings are compared ordinally and case-sensitively, so Name "App" against "app"
                // makes the registrations differ.
                if (m_Name != null && obj.Name != null && !obj.Name.Equals(m_Name))
                        return false;
                if ((m_Node == null && obj.Node != null) || (m_Node != null && obj.Node == null))
                    return false;
                if (m_Node != null && obj.Node != null && !obj.Node.Equals(m_Node))
                        return false;
                // No is compared as text, so "1" and "01" count as different.
                if ((m_No == null && obj.No != null) || (m_No != null && obj.No == null))
                    return false;
                if (m_No != null && obj.No != null && !obj.No.Equals(m_No))
                        return false;
                
                // The version is compared only after all three strings match, through
                // FunctionVersion's own Equals.
                if ((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null))
                    return false;
                if (m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion))
                    return false;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Nameプロパティ
        /// </summary>
        public string Name
        {
            set { m_Name = value; }
            get { return m_Name; }
        }
        /// <summary>
        /// Nodeプロパティ
        /// </summary>
        public string Node
        {
            set { m_Node = value; }
            get { return m_Node; }
        }
        /// <summary>
        /// Noプロパティ
        /// </summary>
        public string No
        {
            set { m_No = value; }
            get { return m_No; }
        }
        /// <summary>
        /// FunctionVersionプロパティ
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            // Holds the reference as given, so a caller's later changes to that object are seen
            // here.
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }
    }
}
