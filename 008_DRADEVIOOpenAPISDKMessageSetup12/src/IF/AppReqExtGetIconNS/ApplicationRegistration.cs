using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtGetIconNS
{
    /// <summary>
    /// Use this class to store application information (number and ID of the cooperation application).
    /// </summary>
    public class ApplicationRegistration
    {
        ///<xsd:attribute name="No" type="RegistrationNoType" use="required" />
        private string m_No;
        ///<xsd:attribute name="ID" type="RegistrationIDType" use="required" />
        private string m_ID;


        public ApplicationRegistration()
        {
            // No and ID are required attributes but start as null; the caller has to set both.
            return;
        }


        #region Properties
        /// <summary>
        /// Get or SET the number of the MFP's cooperation application list.
        /// </summary>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
        /// <summary>
        /// Get or SET the ID of the cooperation application. (ex. If standard program is 8001000, 8002300,8002400,8005000,8008000)
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        #endregion
    }
}
