/*
 * Describes an application by four strings (Name, ID, Node and No) plus an optional
 * FunctionVersion, and is the registration type imported by the request models in the other
 * namespaces here. Clone copies the strings and, when present, clones the FunctionVersion, so the
 * copy never shares that nested object. Equals compares the five fields in declaration order and
 * stops at the first field that is null on only one side or that compares unequal.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationNS
{
    public class ApplicationRegistration
    {
        private string m_Name;
        private string m_ID;
        private string m_Node;
        private string m_No;
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Only FunctionVersion is set explicitly, but the four strings also start out null.
        /// </summary>
        public ApplicationRegistration()
        {
            m_FunctionVersion = null;
        }

        /// <summary>
        /// The nested FunctionVersion is deep-copied through its own Clone when present; a null one
        /// stays null.
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration destObj = new ApplicationRegistration();
            destObj.Name = this.m_Name;
            destObj.ID = this.m_ID;
            destObj.Node = this.m_Node;
            destObj.No = this.m_No;
            if (this.m_FunctionVersion != null)
            {
                destObj.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            return destObj;
        }

        /// <summary>
        /// A null argument gives false. Strings use ordinal, case-sensitive String.Equals, so "App"
        /// and "app" differ; FunctionVersion uses its own Equals. Example: two registrations with
        /// equal Name and ID but with Node null on only one side return false at the Node step, so
        /// No and FunctionVersion are never compared.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            if (null != obj)
            {
                if ((null == this.m_Name && null != obj.Name) ||
                    (null != this.m_Name && null == obj.Name))
                {
                    return false;
                }
                if (null != this.m_Name && null != obj.Name)
                {
                    if (!obj.Name.Equals(this.m_Name)) return false;
                }
                if ((null == this.m_ID && null != obj.ID) ||
                    (null != this.m_ID && null == obj.ID))
                {
                    return false;
                }
                if (null != this.m_ID && null != obj.ID)
                {
                    if (!obj.ID.Equals(this.m_ID)) return false;
                }
                if ((null == this.m_Node && null != obj.Node) ||
                    (null != this.m_Node && null == obj.Node))
                {
                    return false;
                }
                if (null != this.m_Node && null != obj.Node)
                {
                    if (!obj.Node.Equals(this.m_Node)) return false;
                }
                if ((null == this.m_No && null != obj.No) ||
                    (null != this.m_No && null == obj.No))
                {
                    return false;
                }
                if (null != this.m_No && null != obj.No)
                {
                    if (!obj.No.Equals(this.m_No)) return false;
                }
                if ((null == this.m_FunctionVersion && null != obj.FunctionVersion) ||
                    (null != this.m_FunctionVersion && null == obj.FunctionVersion))
                {
                    return false;
                }
                if (null != this.m_FunctionVersion && null != obj.FunctionVersion)
                {
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion)) return false;
                }
                return true;
            }
            return false;
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
        /// <summary>
        /// The setter keeps the given reference; only Clone produces an independent
        /// FunctionVersion.
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
    }
}
