using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>   
    ///  ؕŃJ[hʃXݒԂ͂邽߂̊Nx    
    /// </summary>   
    public class AuthenticationDeviceInfoCollection : System.Collections.CollectionBase
    {
        /// <summary>
        ///  AuthenticationDeviceInfoCollection fNX     
        /// </summary> 
        public AuthenticationDeviceInfoCollection()
        {
        }
        /// <summary>
        ///  ڂ̃X i[Colleciton 0Indexڂ0)    
        /// </summary> 
        /// <param name="value">ؕݒ  </param> 
        public int Add(AuthenticationDeviceInfo value)
        {
            // The return value is the zero-based position given by CollectionBase, and the same
            // instance may be added more than once.
            return (List.Add(value));
        }
        /// <summary>  
        ///  ݒCXX폜   
        /// </summary>  
        /// <param name="info"> 폜IuWFNg  </param>
        public void Remove(AuthenticationDeviceInfo info)
        {
            // Removes the first matching entry; CollectionBase throws ArgumentException if the
            // item is not in the list.
            List.Remove(info);
        }
        /// <summary>
        ///  ݒCXXԂ܂͐ݒ肷  
        /// </summary>  
        /// <param name="index">ṽClNV index </param>
        /// <returns> ؕݒ </returns> 
        public AuthenticationDeviceInfo this[int index]
        {
            get
            {
                // The index is positional, from 0 to Count minus 1; anything outside that range
                // throws ArgumentOutOfRangeException.
                return (AuthenticationDeviceInfo)this.List[index];
            }
        }
    }
}
