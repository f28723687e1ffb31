using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>   
    ///  ØNGg of[NX       
    /// </summary> 
    public abstract class DevRequestEventArgs : EventArgs
    {
        #region メンバ変数
        /// <summary>    
        ///  Ă яMFP IP AhX      
        /// </summary> 
        private string m_IPAddress;
        /// <summary>    
        ///  Ă яMFP MAC AhX         
        /// </summary>
        private string m_MacAddress;
        /// <summary> 
        ///  Ă ;ApplicationType  My Panelԍ 
        /// </summary> 
        private FunctionVersion m_FunctionVersion;
        #endregion

        #region コンストラクタ
        /// <summary>       
        ///   DevRequestEventArgs fNX         
        /// </summary> 
        /// <param name="ipAddress"> ʌ M IP AhX 
        /// </param>  
        /// <param name="macAddress"> ʌ M MAC AhX 
        /// </param> 
        /// <param name="functionVersion"> 
        ///  Ă ;ApplicationType ԍ   
        /// </param>
        public DevRequestEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion)
        {
            // All three values are fixed when the event is raised; subclasses can only read them.
            m_IPAddress = ipAddress;
            m_MacAddress = macAddress;
            m_FunctionVersion = functionVersion;
        }
        #endregion

        #region プロパティ
        /// <summary>   
        ///   IP AhXԂ܂́AIP AhXݒ肷  
        /// </summary>  
        public string IPAddress
        {
            // May be null if the caller passed null; no format check is made.
            get
            {
                return m_IPAddress;
            }
        }

        /// <summary>  
        ///   MAC AhXԂ܂́AMAC AhXݒ肷
        /// </summary>
        public string MacAddress
        {
            get
            {
                return m_MacAddress;
            }
        }

        /// <summary>      
        ///   Ă ;FApplicationTypeAMyPanel ԍԂ
        /// </summary> 
        public FunctionVersion FunctionVersion
        {
            // Returns the object that was passed in, not a copy.
            get
            {
                return m_FunctionVersion;
            }
        }
        #endregion
    }
}
