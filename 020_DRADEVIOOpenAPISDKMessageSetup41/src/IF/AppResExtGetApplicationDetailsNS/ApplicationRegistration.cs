/*
 * Holds one application registration record of plain values: a name, a node, a number string and
 * an optional nested FunctionVersion. Callers fill it through the four properties, which read and
 * write the backing fields directly with no checks. Clone builds a separate copy, sharing the
 * immutable strings and asking the nested FunctionVersion to copy itself. Equals compares the same
 * four values in a fixed order and stops at the first difference.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetApplicationDetailsNS
{
    /// <summary>
    /// Schema type : AppResExtGetApplicationDetails.ApplicationRegistration
    /// </summary>
    public class ApplicationRegistration
    {
        #region Local Variables

        /// <summary>
        /// Application name
        /// </summary>
        private String m_Name;

        /// <summary>
        /// Application node name
        /// </summary>
        private String m_Node;

        /// <summary>
        /// Authentication number
        /// </summary>
        private String m_No;

        /// <summary>
        /// Information regarding function version
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        #endregion Local Variables

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ApplicationRegistration()
        {
            // FunctionVersion starts absent, and the three strings start null as reference-type
            // fields do by default, so two freshly constructed instances are equal.
            this.m_FunctionVersion = null;
        }

        #endregion Constructor

        #region Clone

        /// <summary>
        /// Clone ApplicationRegistration
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration target = new ApplicationRegistration();

            // Strings are immutable, so copying the references gives the clone values that later
            // changes to this instance cannot reach.
            target.Name = this.m_Name;
            target.Node = this.m_Node;
            target.No = this.m_No;

            // The nested part is copied only when present; otherwise the copy keeps the null set
            // by its constructor, since calling Clone on null would throw.
            if (this.m_FunctionVersion != null) target.FunctionVersion = this.m_FunctionVersion.Clone();

            return target;
        }

        #endregion Clone

        #region Equals

        /// <summary>
        /// Compare info of ApplicationRegistration.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            // This is an overload taking ApplicationRegistration, not an override of
            // object.Equals, so a call through an object-typed reference still uses reference
            // equality; a null argument is never equal.
            if (obj == null)
            {
                return false;
            }
            else
            {
                // Each field is checked in two steps: exactly one side null gives false, then two
                // non-null values are compared, while two nulls pass as equal. String.Equals is
                // ordinal and case-sensitive, so Name "App" against "app" returns false here.
                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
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

                if ((this.m_Node == null && obj.Node != null) || (this.m_Node != null && obj.Node == null))
                {
                    return false;
                }

                if (this.m_Node != null && obj.Node != null)
                {
                    if (!obj.Node.Equals(this.m_Node))
                    {
                        return false;
                    }
                }

                if ((this.m_No == null && obj.No != null) || (this.m_No != null && obj.No == null))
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

                // The nested comparison is delegated to FunctionVersion's own Equals, called on
                // the argument's value with this instance's value as parameter.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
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
                // Reached only when all four fields matched or were null on both sides.
                return true;
            }

        }

        #endregion Equals

        #region Methods

        #endregion Methods

        #region Parameter methods

        /// <summary>
        /// Application name
        /// </summary>
        public String Name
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

        /// <summary>
        /// Application node name
        /// </summary>
        public String Node
        {
            get
            {
                return m_Node;
            }
            set
            {
                this.m_Node = value;
            }
        }

        /// <summary>
        /// Authentication number
        /// </summary>
        public String No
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

        /// <summary>
        /// Information regarding function version
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                this.m_FunctionVersion = value;
            }
        }
        #endregion Parameter methods
    }
}
