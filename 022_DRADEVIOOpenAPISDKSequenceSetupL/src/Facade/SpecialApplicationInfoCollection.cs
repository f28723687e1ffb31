/*
 * Typed CollectionBase list of ApplicationInfo. Add returns the new item's index, and the indexer
 * casts back and throws ArgumentOutOfRangeException for an index outside the list.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SpecialApplicationInfoCollection : CollectionBase
    {
        public SpecialApplicationInfoCollection()
        {
        }

        public int Add(ApplicationInfo value)
        {
            return List.Add(value);
        }

        public ApplicationInfo this[int index]
        {
            get
            {
                return (ApplicationInfo)this.List[index];
            }
        }
    }
}
