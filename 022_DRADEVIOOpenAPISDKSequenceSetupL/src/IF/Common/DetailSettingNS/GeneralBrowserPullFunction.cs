namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// General Browser PullFunction class
    /// This class corresponds to the "GeneralBrowserPullFunction" XML element of the OpenAPI.
    /// </summary>
    public class GeneralBrowserPullFunction
    {
        /// <summary>
        /// Both values are kept as strings exactly as given, with no parsing or checking.
        /// </summary>
        private string m_AppNode;
        private string m_WithRelayServerAuthentication;

        /// <summary>
        /// Constructor
        /// Create an instance by setting the default values.
        /// </summary>
        public GeneralBrowserPullFunction()
        {
        }

        /// <summary>
        /// Constructor
        /// Create an instance by setting the arguments.
        /// </summary>
        /// <param name="appNode">
        /// Refer to "getAppNode" of the OpenAPI specifications.
        /// </param>
        /// <param name="withRelayServerAuthentication">
        /// Refer to "getWithRelayServerAuthentication" of the OpenAPI specifications .
        /// </param>
        public GeneralBrowserPullFunction(string appNode, string withRelayServerAuthentication)
        {
            // Null is accepted for either argument and stays null.
            m_AppNode = appNode;
            m_WithRelayServerAuthentication = withRelayServerAuthentication;
        }

        /// <summary>
        /// Method to create a copy of this instance.
        /// </summary>
        public GeneralBrowserPullFunction Clone()
        {
            GeneralBrowserPullFunction clone = new GeneralBrowserPullFunction();

            // Copying the string references is enough for an independent clone.
            clone.AppNode = m_AppNode;
            clone.WithRelayServerAuthentication = m_WithRelayServerAuthentication;

            return clone;
        }

        /// <summary>
        /// Method to compare the values of the "GeneralBrowserPullFunction" object.
        /// Returns true for matching values.
        /// </summary>
        /// <param name="obj">Comparison subject object instance.</param>
        public bool Equals(GeneralBrowserPullFunction obj)
        {
            // A null argument gives false instead of throwing.
            if (null != obj)
            {
                // A null field matches only a null field; otherwise the strings are compared
                // ordinally and case-sensitively.
                if ((null == m_AppNode && null != obj.AppNode) ||
                    (null != m_AppNode && null == obj.AppNode))
                {
                    return false;
                }
                if (null != m_AppNode && null != obj.AppNode)
                {
                    if (false == obj.AppNode.Equals(m_AppNode))
                    {
                        return false;
                    }
                }

                // The second field is checked only after AppNode has matched.
                if ((null == m_WithRelayServerAuthentication && null != obj.WithRelayServerAuthentication) ||
                    (null != m_WithRelayServerAuthentication && null == obj.WithRelayServerAuthentication))
                {
                    return false;
                }
                if (null != m_WithRelayServerAuthentication && null != obj.WithRelayServerAuthentication)
                {
                    if (false == obj.WithRelayServerAuthentication.Equals(m_WithRelayServerAuthentication))
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;

        }

        /// <summary>
        /// Access to AppNode
        /// </summary>
        public string AppNode
        {
            get
            {
                return m_AppNode;
            }

            set
            {
                m_AppNode = value;
            }
        }

        /// <summary>
        /// Access to WithRelayServerAuthentication
        /// </summary>
        public string WithRelayServerAuthentication
        {
            get
            {
                return m_WithRelayServerAuthentication;
            }

            set
            {
                m_WithRelayServerAuthentication = value;
            }
        }
    }
}
