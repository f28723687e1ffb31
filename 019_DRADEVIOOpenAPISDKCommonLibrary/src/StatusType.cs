namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// Class which defines StatusType
    /// </summary>
    public class StatusType
    {
        ///<summary>
        /// Constanct which shows ACK of Message Processing
        ///</summary>
        public const string ACK = "1";

        ///<summary>
        /// Constanct which shows NACK of Message Processing
        ///</summary>
        public const string NACK = "2";

        /// <summary>
        /// Default constructor hides the default public constructor
        /// Use lock(that can't be instantiated) to unify style of 
        /// all constants classes    
        /// </summary>  
        private StatusType()
        { 
        }
    }
}
