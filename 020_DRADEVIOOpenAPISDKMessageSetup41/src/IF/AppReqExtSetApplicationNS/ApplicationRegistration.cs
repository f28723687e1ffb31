using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetApplicationNS
{
/// <summary>
/// Application Information.
/// </summary>
public class ApplicationRegistration
    {
        #region Private members.

        /// <summary>
        /// Application Name.
        /// </summary>
        private string m_Name;

        /// <summary>
        /// Application ID.
        /// </summary>
        private string m_ID;

        /// <summary>
        /// Local/External Application Type.
        /// </summary>
        private string m_Node;

        /// <summary>
        /// Application Number.
        /// </summary>
        private string m_No;

        /// <summary>
        /// Function Version.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        #endregion

        #region Constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        public ApplicationRegistration()
        {
            // The string fields start as null. Only FunctionVersion is set explicitly.
            m_FunctionVersion = null;

        } // end of constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">a Application Name.</param>
        /// <param name="id">an Application ID.</param>
        /// <param name="node">an Local/External Application Type.</param>
        /// <param name="no">an Application Number.</param>
        /// <param name="functionVersion">a Function Version.</param>
        public ApplicationRegistration(
            string name,
            string id,
            string node,
            string no,
            DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion functionVersion)
        {
            m_Name = name;
            m_ID = id;
            m_Node = node;
            m_No = no;
            m_FunctionVersion = functionVersion;
        } // end of constructor.

        #endregion

        /// <summary>
        /// Clone the instance.
        /// </summary>
        public ApplicationRegistration Clone()
        {
            // The four strings are shared, which is harmless because they are immutable.
            // FunctionVersion is deep-cloned only when present.
            ApplicationRegistration obj_ = new ApplicationRegistration();

            obj_.Name = m_Name;
            obj_.ID = m_ID;
            obj_.Node = m_Node;
            obj_.No = m_No;
            if (m_FunctionVersion != null)
            {
                obj_.FunctionVersion = m_FunctionVersion.Clone();
            }

            return obj_;
        } // end of Clone.

        /// <summary>
        /// Compare with an argument.
        /// </summary>
        /// <param name="obj">target instance.</param>
        public bool Equals(ApplicationRegistration obj)
        {
            // The five fields are compared in declaration order and the method stops at the first
            // mismatch. Name, ID, Node and No are compared as ordinal strings. Nulls match only
            // nulls, and a null argument returns false.
            if (obj != null)
            {
                if (m_Name == null && obj.Name != null ||
                    m_Name != null && obj.Name == null)
                {
                    return false;
                }
                if (m_Name != null && obj.Name != null && !obj.Name.Equals(m_Name))
                {
                    return false;
                }
                if (m_ID == null && obj.ID != null ||
                    m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID))
                {
                    return false;
                }
                if (m_Node == null && obj.Node != null ||
                    m_Node != null && obj.Node == null)
                {
                    return false;
                }
                if (m_Node != null && obj.Node != null && !obj.Node.Equals(m_Node))
                {
                    return false;
                }
                if (m_No == null && obj.No != null ||
                    m_No != null && obj.No == null)
                {
                    return false;
                }
                if (m_No != null && obj.No != null && !obj.No.Equals(m_No))
                {
                    return false;
                }
                if (m_FunctionVersion == null && obj.FunctionVersion != null ||
                    m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                // Equality of the function versions depends on FunctionVersion.Equals.
                if (m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }

        } // end of Equals.

        #region Property.
    
        /// <summary>
        /// Application Name.Property.
        /// </summary>
        public string Name
        {
            get
            {
                return m_Name;
            }

            set
            {
                m_Name = value;
            }

        } // end of Name.

        /// <summary>
        /// Application ID.Property.
        /// </summary>
        public string ID
        {
            get
            {
                return m_ID;
            }

            set
            {
                m_ID = value;
            }

        } // end of ID.

        /// <summary>
        /// Local/External Application Type.Property.
        /// </summary>
        public string Node
        {
            get
            {
                return m_Node;
            }

            set
            {
                m_Node = value;
            }

        } // end of Node.

        /// <summary>
        /// Application Number.Property.
        /// </summary>
        public string No
        {
            get
            {
                return m_No;
            }

            set
            {
                m_No = value;
            }

        } // end of No.

        /// <summary>
        /// Function Version.Property.
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }

            set
            {
                m_FunctionVersion = value;
            }

        } // end of FunctionVersion.

        #endregion

    } // end of ApplicationRegistration Class.
}
