using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>   
    ///  p IPv6   uL[  ͂邽߂̃Nśgp݁
    /// </summary> 
    public class IppUriInfoCollection : System.Collections.CollectionBase
    {
        /// <summary>  
        ///  IppUriInfoCollection fNX    
        /// </summary> 
        public IppUriInfoCollection()
        {
        }
        /// <summary>     
        ///  ݒ Collectionɒǉ   
        /// </summary>  
        /// <param name="value"> ݒ </param> 
        public int Add(IppUriInfo value)
        {
            // Returns the zero-based position of the new entry in the list.
            return (List.Add(value));
        }
        /// <summary> 
        ///  ݒ ColletioĂꍇb폜  
        /// </summary> 
        /// <param name="info"> 폜Ώۂݒ     </param>
        public void Remove(InterpreterInfo info)
        {
            // This takes an InterpreterInfo rather than an IppUriInfo, so it only removes an entry
            // that is the same object as the one passed.
            List.Remove(info);
        }
        /// <summary> 
        ///  l̐ݒ  
        /// </summary>   
        /// <param name="index"> C̓Y  </param> 
        public IppUriInfo this[int index]
        {
            get
            {
                // The index is positional, and the cast throws InvalidCastException if a
                // non-IppUriInfo entry was placed in the list by another path.
                return (IppUriInfo)this.List[index];
            }
        }
    }
}
