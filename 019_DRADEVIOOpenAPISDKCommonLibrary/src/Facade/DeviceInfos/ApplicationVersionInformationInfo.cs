using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>   
    ///  A\o[XŗLiStatusDataj
    /// </summary>   
    public class ApplicationVersionInformationInfo
    {
        /// <summary> 
        ///  o[  
        /// </summary>   
        private String m_VersionInfo;
        /// <summary> 
        ///  o[^Cv 
        /// </summary>
        private VersionInformationType m_VersionType;
        /// <summary> 
        ///  ApplicationVersionInformationInfo fNX   
        /// </summary>  
        /// <param name="VersionInfo"> 
        ///  o[   
        /// </param> 
        /// <param name="VersionType">
        ///  o[^Cv   
        /// </param>
        public ApplicationVersionInformationInfo(String VersionInfo, VersionInformationType VersionType)
        {
            // Both values are fixed here and cannot be changed later; VersionInfo may be null if
            // the caller passes null.
            m_VersionInfo = VersionInfo;
            m_VersionType = VersionType;
        }
        /// <summary>  
        ///  o[  
        /// </summary>  
        public String VersionInfo
        {
            get
            {
                return m_VersionInfo;
            }
        }
        /// <summary> 
        ///  o[^Cv  
        /// </summary>   
        public VersionInformationType VersionType
        {
            get
            {
                return m_VersionType;
            }
        }
    }
}
