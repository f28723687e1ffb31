using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>   
    ///  ؃A[Ǘۑ͂邽߂̊Nx   
    /// </summary>  
    public class AuthApplicationSettingInfoCollection : System.Collections.CollectionBase
    {
        /// <summary>   
        ///  ŏ ApplicationSettingInfo 
        /// </summary>  
        public AuthApplicationSettingInfoCollection()
        {
        }

        /// <summary> 
        ///  ApplicationSettingInfo   
        /// </summary>  
        /// <param name="applicationSettingInfo">ӓ ApplicationSettingInfo </param> 
        /// <returns> i߂ Index ԍ    </returns>
        public int Add(AuthApplicationSettingInfo applicationSettingInfo)
        {
            // Returns the list position, which is not the same as the No that the indexer searches
            // by.
            return (List.Add(applicationSettingInfo));
        }

        /// <summary> 
        ///   ApplicationSettingInfo   
        /// </summary>  
        /// <param name="applicationSettingInfo">   Index  </param>
        public void Remove(AuthApplicationSettingInfo applicationSettingInfo)
        {
            // Removal matches by Equals, which by default means reference identity.
            List.Remove(applicationSettingInfo);
        }

        /// <summary> 
        ///   ApplicationSettingInfo     
        /// </summary>  
        /// <param name="applicationNo">  Index  </param> 
        /// <returns>     ApplicationSettingInfo Object </returns>
        public AuthApplicationSettingInfo this[int applicationNo]
        {
            // The argument is a No value, not a position; the first entry whose No matches wins.
            get
            {
                foreach (AuthApplicationSettingInfo applicationSettingInfo in this.List)
                {
                    if (applicationSettingInfo.No == applicationNo)
                    {
                        return applicationSettingInfo;
                    }
                }

                // If no entry matches, the result is null rather than an exception, so callers
                // must check for it.
                return null;
            }
        }
    }
}
