/*
 * Holds the parts of one connect request, FunctionVersion, ApplicationRegistration, OperatorInfo,
 * ConnectionPattern and NotifyExecutionStatus, each optional and null until set. Conversion to and
 * from XML goes through the base class's XmlSerialize and XmlDeserialize, which this class hides
 * with a version whose result is typed to ReqExecuteConnect. Clone fills a new instance with
 * copies made by each present part's own Clone. Equals checks the parts in the same order, counts
 * two nulls as a match and stops at the first mismatch. The properties store and return the part
 * objects directly, without copying.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
    using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

    /// <summary>
    /// ReqExecuteConnect class
    /// </summary>
    public class ReqExecuteConnect : DataModelsBase
    {
        // FunctionVersion
        private FunctionVersion m_FunctionVersion;
        // ApplicationRegistration
        private ApplicationRegistration m_ApplicationRegistration;
        // OperatorInfo
        private OperatorInfo m_OperatorInfo;
        // ConnectionPattern
        private ConnectionPattern m_ConnectionPattern;
        // NotifyExecutionStatus
        private NotifyExecutionStatus m_NotifyExecutionStatus;

        /// <summary>
        /// ReqExecuteConnect constructor
        /// </summary>
        public ReqExecuteConnect()
        {
            // All five parts start absent, so a new request compares equal to any other new
            // request, and Clone can leave a part alone when the source part is null.
            m_FunctionVersion = null;
            m_ApplicationRegistration = null;
            m_OperatorInfo = null;
            m_ConnectionPattern = null;
            m_NotifyExecutionStatus = null;
        }

        /// <summary>
        /// Serialization processing
        /// </summary>
        /// <returns>XML string</returns>
        public new string XmlSerialize()
        {
            // Hides the base method with new rather than overriding it. Through a DataModelsBase
            // reference the base version runs directly, so both paths reach the same base code.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserialization processing
        /// </summary>
        /// <param name="s">XML string</param>
        /// <returns>Target object</returns>
        public new ReqExecuteConnect XmlDeserialize(string s)
        {
            // Narrows the base result with a cast: null stays null, and an object of another type
            // throws InvalidCastException.
            return (ReqExecuteConnect)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone processing
        /// </summary>
        /// <returns>target object</returns>
        public ReqExecuteConnect Clone()
        {
            // Generate an instance of the original class.
            ReqExecuteConnect obj = new ReqExecuteConnect();

            // Copy each member.
            if (m_FunctionVersion != null)
            {
                // Each part present here is copied by its own Clone into the new request, and a
                // null part is skipped and stays null on the copy.
                obj.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                obj.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (m_OperatorInfo != null)
            {
                obj.OperatorInfo = m_OperatorInfo.Clone();
            }
            if (m_ConnectionPattern != null)
            {
                obj.ConnectionPattern = m_ConnectionPattern.Clone();
            }
            if (m_NotifyExecutionStatus != null)
            {
                obj.NotifyExecutionStatus = m_NotifyExecutionStatus.Clone();
            }

            // Replacing a part on the returned request, for example giving it a different
            // OperatorInfo, leaves this request unchanged.
            return obj;
        }

        /// <summary>
        /// Compare processing
        /// </summary>
        /// <param name="obj">target object</param>
        /// <returns>comparison result</returns>
        public bool Equals(ReqExecuteConnect obj)
        {
            // Whether it is not a null object is confirmed.
            if (obj != null)
            {
                // We check the member variables one by one.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    // If exactly one side is null, the requests do not match and the method
                    // returns false at once. If both are null, the comparison moves on to the next
                    // part.
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    // When both parts are present, the other request's FunctionVersion.Equals
                    // decides, called with this request's part as the argument.
                    return false;
                }
                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }
                if ((this.m_OperatorInfo == null && obj.OperatorInfo != null) || (this.m_OperatorInfo != null && obj.OperatorInfo == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_OperatorInfo != null && obj.OperatorInfo != null && !obj.OperatorInfo.Equals(this.m_OperatorInfo))
                {
                    return false;
                }
                if ((this.m_ConnectionPattern == null && obj.ConnectionPattern != null) || (this.m_ConnectionPattern != null && obj.ConnectionPattern == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_ConnectionPattern != null && obj.ConnectionPattern != null && !obj.ConnectionPattern.Equals(this.m_ConnectionPattern))
                {
                    return false;
                }
                if ((this.m_NotifyExecutionStatus == null && obj.NotifyExecutionStatus != null) || (this.m_NotifyExecutionStatus != null && obj.NotifyExecutionStatus == null))
                {
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_NotifyExecutionStatus != null && obj.NotifyExecutionStatus != null && !obj.NotifyExecutionStatus.Equals(this.m_NotifyExecutionStatus))
                {
                    // NotifyExecutionStatus is the last part, so the result now depends only on
                    // it: different values give false here, and otherwise the else branch returns
                    // true. For example, two requests with only OperatorInfo set, to values that
                    // OperatorInfo.Equals accepts, pass every other test as both-null and end with
                    // true.
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // A null argument always gives false. Because this overload takes a
                // ReqExecuteConnect, it runs only when the argument's static type is
                // ReqExecuteConnect.
                return false;
            }
        }

        /// <summary>
        /// FunctionVersion
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            // The getter returns the stored object itself, so changes made to it show up in this
            // request.
            get
            {
                return m_FunctionVersion;
            }
            // The setter keeps the caller's object without copying it, so the caller and the
            // request share it. Null is allowed and marks the part as absent.
            set
            {
                m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return m_ApplicationRegistration;
            }
            set
            {
                m_ApplicationRegistration = value;
            }
        }

        /// <summary>
        /// OperatorInfo
        /// </summary>
        public OperatorInfo OperatorInfo
        {
            get
            {
                return m_OperatorInfo;
            }
            // The same sharing rule applies: later changes the caller makes to this OperatorInfo
            // object are seen through the request, while a Clone taken earlier keeps its own copy.
            set
            {
                m_OperatorInfo = value;
            }
        }

        /// <summary>
        /// ConnectionPattern
        /// </summary>
        public ConnectionPattern ConnectionPattern
        {
            get
            {
                return m_ConnectionPattern;
            }
            set
            {
                m_ConnectionPattern = value;
            }
        }

        /// <summary>
        /// NotifyExecutionStatus
        /// </summary>
        public NotifyExecutionStatus NotifyExecutionStatus
        {
            get
            {
                return m_NotifyExecutionStatus;
            }
            set
            {
                m_NotifyExecutionStatus = value;
            }
        }
    }
}
