/*
 * Typed list of InterpreterInfo items built on CollectionBase. Add returns the new position,
 * Remove throws ArgumentException for an absent item, and the indexer reads by position only.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class InterpreterInfoCollection : CollectionBase
    {
        public InterpreterInfoCollection()
        {
        }

        public int Add(InterpreterInfo value)
        {
            return this.List.Add(value);
        }

        public void Remove(InterpreterInfo info)
        {
            this.List.Remove(info);
        }

        public InterpreterInfo this[int index]
        {
            get
            {
                return (InterpreterInfo)this.List[index];
            }
        }
    }
}
