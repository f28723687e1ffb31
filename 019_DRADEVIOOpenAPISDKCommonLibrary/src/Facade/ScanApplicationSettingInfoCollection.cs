using System;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>   
    ///  @A[Ǘۑ͂邽߂̊Nx
    /// </summary>  
    public class ScanApplicationSettingInfoCollection : System.Collections.CollectionBase
    {
        /// <summary>   
        ///  ŏ ApplicationSettingInfo 
        /// </summary>  
        public ScanApplicationSettingInfoCollection()
        {
        }

        /// <summary> 
        ///  ApplicationSettingInfo   
        /// </summary>  
        /// <param name="applicationSettingInfo">ӓ ApplicationSettingInfo </param> 
        /// <returns> i߂ Index ԍ    </returns>
        public int Add(ScanApplicationSettingInfo applicationSettingInfo)
        {
            // Returns the list position, which is separate from the No used by the indexer.
            return (List.Add(applicationSettingInfo));
        }

        /// <summary> 
        ///   ApplicationSettingInfo   
        /// </summary>  
        /// <param name="applicationSettingInfo">   Index  </param>
        public void Remove(ScanApplicationSettingInfo applicationSettingInfo)
        {
            // Removal matches by Equals; an item that is not in the list makes CollectionBase
            // throw.
            List.Remove(applicationSettingInfo);
        }

        /// <summary> 
        ///   ApplicationSettingInfo     
        /// </summary>  
        /// <param name="applicationNo">  Index  </param> 
        /// <returns>     ApplicationSettingInfo Object </returns>
        public ScanApplicationSettingInfo this[int applicationNo]
        {
            get
            {
                // This is a linear search by No, and the first match is returned, so a duplicate
                // No hides any later entries with the same No.
                foreach (ScanApplicationSettingInfo applicationSettingInfo in this.List)
                {
                    if (applicationSettingInfo.No == applicationNo)
                    {
                        return applicationSettingInfo;
                    }
                }

                // Returns null when no entry has that No.
                return null;
            }
        }
    }
}
