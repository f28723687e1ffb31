/*
 * Typed list of IppSupportOperationInfo items on CollectionBase. Add returns the new position,
 * Remove throws ArgumentException when the item is absent, and the indexer reads by position.
 */
using System.Runtime.CompilerServices;

using System.Collections;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class IppSupportOperationInfoCollection : CollectionBase
    {
        public IppSupportOperationInfoCollection()
        {
        }

        public int Add(IppSupportOperationInfo value)
        {
            return this.List.Add(value);
        }

        public void Remove(IppSupportOperationInfo info)
        {
            this.List.Remove(info);
        }

        public IppSupportOperationInfo this[int index]
        {
            get
            {
                return (IppSupportOperationInfo)this.List[index];
            }
        }
    }
}
