/*
 * Typed list of SpecialAddress items over CollectionBase. Add returns the new item's index, and
 * the indexer casts each stored entry back to SpecialAddress.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using System.Collections;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SpecialAddressCollection : CollectionBase
    {
        public SpecialAddressCollection():base()
        {
        }

        public int Add(SpecialAddress item)
        {
            return List.Add(item);
        }

        public SpecialAddress this[int index]
        {
            get { return (SpecialAddress)this.List[index]; }
            set { this.List[index] = value; }
        }
    }
}
