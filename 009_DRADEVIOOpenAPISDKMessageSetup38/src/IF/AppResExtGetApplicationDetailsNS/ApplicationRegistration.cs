using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetApplicationDetailsNS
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
            // FunctionVersion starts out null; the three string fields are left null by default.
            this.m_FunctionVersion = null;
        }

        #endregion Constructor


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
