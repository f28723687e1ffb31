namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// Class which defines ApplicationErrorCode
    /// </summary>
    public class ApplicationErrorCode
    {
        ///<summary>
        /// Constant which shows ErrorCode when SDKLibrary has detected error  
        ///</summary>
        public const string ERRORINFO_CODE = "1";

        /// <summary>
        /// Default constructor hides the default public constructor
        /// Use lock(that can't be instantiated) to unify style of 
        /// all constants classes    
        /// </summary>  
        private ApplicationErrorCode()
        { 
        }
    }
}
