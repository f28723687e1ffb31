using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetApplicationListNS
{
    /// <summary>
    /// [Class Name ]
    ///   ApplicationRegistration
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Refer to [Name]
        /// </summary>
        private String m_Name;
        /// <summary>
        /// Refer to [Node]
        /// </summary>
        private String m_Node;

        /// <summary>
        /// Refer to [No]
        /// </summary>
        private String m_No;

        /// <summary>
        /// Refer to [FunctionVersion]
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationRegistration()
        {
            // Name, Node and No also start as null.
            this.m_FunctionVersion = null;
        }

        /// <summary>
        /// [Description]
        ///   Create a copy of this instance
        /// [Return Value]
        ///   ApplicationRegistration The copy
        /// </summary>
        public ApplicationRegistration Clone()
        {
            // The three strings are shared by reference, which is enough since strings are
            // immutable. FunctionVersion is copied through its own Clone, and a null
            // FunctionVersion stays null.
            ApplicationRegistration aApplicationRegistration = new ApplicationRegistration();

            aApplicationRegistration.Name = this.m_Name;
            aApplicationRegistration.Node = this.m_Node;
            aApplicationRegistration.No = this.m_No;
            if (this.m_FunctionVersion != null)
            {
                aApplicationRegistration.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            return aApplicationRegistration;
        }
		
        /// <summary>
        /// [Description]
        ///   Compare to other instance
        /// [Arguments]
        ///   obj    :The instance of ApplicationRegistration to comparison.
        /// [Return Value]
        ///   bool
        ///     true  :Two elements are equal.
        ///     false :Two elements are not equal.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            // Only this namespace's ApplicationRegistration is accepted. The type of the same name
            // in AppReqExtGetBrowserApplicationCertificateNS is a separate class with only ID and
            // No. A null argument gives false.
            if (obj != null)
            {
				 // Members are compared in the order Name, Node, No, FunctionVersion. Null on one
				 // side only is a mismatch, and null on both sides passes.
				 if ((this.m_Name == null && obj.Name != null) ||
                    (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }

                // The comparison is ordinal and case-sensitive. An empty Name and a null Name are
                // also unequal.
                if (this.m_Name != null && obj.Name != null && !obj.Name.Equals(this.m_Name))
                {
                    return false;
                }

                if ((this.m_Node == null && obj.Node != null) ||
                    (this.m_Node != null && obj.Node == null))
                {
                    return false;
                }

                if (this.m_Node != null && obj.Node != null && !obj.Node.Equals(this.m_Node))
                {
                    return false;
                }

                if ((this.m_No == null && obj.No != null) ||
                    (this.m_No != null && obj.No == null))
                {
                    return false;
                }

                if (this.m_No != null && obj.No != null && !obj.No.Equals(this.m_No))
                {
                    return false;
                }

                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) ||
                    (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }

                // FunctionVersion equality is left to FunctionVersion's own Equals overload.
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }
		
        /// <summary>Refer to [Name]</summary>
        public String Name
        {
            set
            {
                m_Name = value;
            }
            get
            {
                return m_Name;
            }
        }

		/// <summary>Refer to [Node]</summary>
        public String Node
        {
            set
            {
                m_Node = value;
            }
            get
            {
                return m_Node;
            }
        }

        /// <summary>Refer to [No].</summary>
        /// <value>The value set in [No].</value>
        public string No
        {
            set
            {
                this.m_No = value;
            }
            get
            {
                return this.m_No;
            }
        }

        /// <summary>Refer to [FunctionVersion].</summary>
        /// <value>The value set in [FunctionVersion].</value>
        public FunctionVersion FunctionVersion
        {
            set
            {
                this.m_FunctionVersion = value;
            }
            get
            {
                return this.m_FunctionVersion;
            }
        }
    }       // End of class

}
