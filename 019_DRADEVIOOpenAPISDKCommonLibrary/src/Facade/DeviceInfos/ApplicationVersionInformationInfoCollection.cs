using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>   
    ///  A\Q[VJo[ݒ͂邽߂̊NX
    /// </summary>  
    public class ApplicationVersionInformationInfoCollection : System.Collections.CollectionBase
    {
        /// <summary> 
        ///  ApplicationVersionInformationInfoCollection fNX    
        /// </summary> 
        public ApplicationVersionInformationInfoCollection()
        {
        }
        /// <summary>  
        ///  o[   Collection ɒǉB   
        /// </summary>  
        /// <param name="value"> 
        ///  Ǝg pB 
        /// </param> 
        public int Add(ApplicationVersionInformationInfo value)
        {
            // Returns the zero-based position; duplicates are allowed.
            return (List.Add(value));
        }
        /// <summary>  
        ///  ݒ  ꍇ폜B 
        /// </summary>  
        /// <param name="info"> 
        ///  폜    
        /// </param>
        public void Remove(ApplicationVersionInformationInfo info)
        {
            // Matching uses Equals, so by default only the same instance is removed.
            List.Remove(info);
        }
        /// <summary>
        ///   ݒ  ԂB 
        /// </summary> 
        /// <param name="index"> 
        ///  Ώۂ Index 
        /// </param> 
        public ApplicationVersionInformationInfo this[int index]
        {
            get
            {
                // The index is positional, not a version number; an out-of-range value throws.
                return (ApplicationVersionInformationInfo)this.List[index];
            }
        }
    }
}
