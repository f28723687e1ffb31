/*
 * Typed CollectionBase list of IconRegistrationItem. Add returns the new item's zero-based index,
 * and the indexer can read elements but not assign them.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class IconRegistrationItemCollection : CollectionBase
    {
        public IconRegistrationItemCollection()
        {
        }

        public int Add(IconRegistrationItem value)
        {
            return this.List.Add(value);
        }
        
        public IconRegistrationItem this[int index]
        {
            get
            {
                 return (IconRegistrationItem)this.List[index];
            }
        }
    }
}
