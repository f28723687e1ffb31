using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtDeleteApplicationNS
{
    /// <summary>
    /// This is the class of application external delete request.
    /// </summary>
    public class AppReqExtDeleteApplication : DataModelsBase
    {
        #region -Members-
        private FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;
        private ApplicationRegistration m_ApplicationRegistration;
        #endregion
        
        #region -Constructor-
        /// <summary>
        /// This is the constructor of AppReqExtDeleteApplication.
        /// </summary> 
        public AppReqExtDeleteApplication() 
        { 
            m_FunctionVersion = null;
            m_OperatorInfo = null;
            m_ApplicationRegistration = null;
        }
        #endregion        
        #region -Public Methods-
        
        /// <summary>
        /// This method serialize the class object to the XML String
        /// </summary>
        public new string XmlSerialize()
        {
            // Delegates to the base serializer. The 'new' modifier only hides the base member, so
            // a call through a DataModelsBase reference runs the base method instead.
            return base.XmlSerialize();
        }

        #endregion
        
        #region -Properties-
        /// <summary>
        /// The version of the API.
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return(m_FunctionVersion);
            }
            set
            {
                m_FunctionVersion = value;
            }
        }
        /// <summary>
        /// Operator Information.
        /// </summary>
        public OperatorInfo OperatorInfo
        {
            get
            {
                return(m_OperatorInfo);
            }
            set
            {
                m_OperatorInfo = value;
            }
        }
        /// <summary>
        /// Application Registration.
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return(m_ApplicationRegistration);
            }
            set
            {
                m_ApplicationRegistration = value;
            }
        }
        #endregion
    }
}
