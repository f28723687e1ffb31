using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>   
    ///  ؍T[o[̐ݒԂ͂邽߂̊Nx    
    /// </summary>  
    public class AuthenticationServerInfoCollection : System.Collections.CollectionBase
    {
        /// <summary> 
        ///  AuthenticationServerInfoCollection fNX     
        /// </summary> 
        public AuthenticationServerInfoCollection()
        {
        }
        /// <summary>     
        ///  ǉ̗v Collectionɒǉ    
        /// </summary>  
        /// <param name="value">   ؍T[o[̐ R}hڂݒ </param> 
        public int Add(AuthenticationServerInfo value)
        {
            // Returns the zero-based position; nothing prevents the same server being added twice.
            return (List.Add(value));
        }
        /// <summary>  
        ///  ؍T[o[̐ݒԂ͂邽߂̊Nś폜   
        /// </summary>  
        /// <param name="info"> ؍T[o[̐ R}hڂݒ </param>
        public void Remove(AuthenticationServerInfo info)
        {
            // Removal matches by Equals; an item that is not present makes CollectionBase throw.
            List.Remove(info);
        }
        /// <summary>
        ///  ؍T[o[̐ݒԂ͂邽߂̊Nś 
        /// </summary> 
        /// <param name="index">  C̓Y </param> 
        public AuthenticationServerInfo this[int index]
        {
            get
            {
                // Lookup is by list position, from 0 to Count minus 1.
                return (AuthenticationServerInfo)this.List[index];
            }
        }
    }
}
