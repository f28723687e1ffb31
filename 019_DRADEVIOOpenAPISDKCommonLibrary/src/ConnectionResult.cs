namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// Class which defines ConnectionResult
    /// </summary>
    public class ConnectionResult
    {
        ///<summary>
        /// Constant which shows ACK of Communication Result
        ///</summary>
        public const string ACK = "1";

        ///<summary>
        /// Constant which shows NACK of Communication Result
        ///</summary>
        public const string NACK = "2";

        /// <summary>
        /// Default constructor
        /// Hides the default public constructor
        /// Use lock(that can't be instantiated) to unify style of 
        /// all constants classes    
        /// </summary> 
        private ConnectionResult()
        { 
        }
    }
}
