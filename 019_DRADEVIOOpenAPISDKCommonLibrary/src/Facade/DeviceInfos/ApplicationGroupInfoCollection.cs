/*
 * Typed list of ApplicationGroupInfo items built on CollectionBase. Add appends and returns the
 * new position, Remove drops the first equal item and throws ArgumentException when it is absent,
 * and the read-only indexer casts by position.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class ApplicationGroupInfoCollection : CollectionBase
    {
        public ApplicationGroupInfoCollection()
        {
        }

        public int Add(ApplicationGroupInfo value)
        {
            return this.List.Add(value);
        }

        public void Remove(ApplicationGroupInfo info)
        {
            this.List.Remove(info);
        }

        public ApplicationGroupInfo this[int index]
        {
            get
            {
                return (ApplicationGroupInfo)this.List[index];
            }
        }
    }
}
