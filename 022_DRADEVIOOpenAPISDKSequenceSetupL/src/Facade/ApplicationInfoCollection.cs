/*
 * A typed wrapper over CollectionBase for ApplicationInfo items: Add returns the new item's index,
 * and the read-only indexer casts the stored item back to ApplicationInfo.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class ApplicationInfoCollection : System.Collections.CollectionBase
    {
        public int Add(ApplicationInfo value)
        {
            return List.Add((ApplicationInfo)value);
        }
        public ApplicationInfo this[int index]
        {
	        get
	        {
		        return (ApplicationInfo)List[index];
	        }
        }
    }
}
