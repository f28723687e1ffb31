/*
 * Typed CollectionBase wrapper for session entries. Add returns the new entry's index and Remove
 * drops the first equal entry. The class has no typed indexer of its own.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// Represents the information collection of sessions.
    /// </summary>
	public class SessionInfoCollection :  CollectionBase  
	{
		public SessionInfoCollection()  
		{
		}
		
        public int Add(SessionInfo value)  
		{
			return List.Add(value);
		}    
		
        public void Remove(SessionInfo info)  
		{
			List.Remove(info);
		}
    }
}
