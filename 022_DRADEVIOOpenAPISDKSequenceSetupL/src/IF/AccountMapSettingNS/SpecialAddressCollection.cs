/*
 * A typed wrapper over CollectionBase that stores SpecialAddressSetting items and returns them
 * through a casting indexer.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public class SpecialAddressCollection : System.Collections.CollectionBase {
        public SpecialAddressCollection(): base() {
        }
            
        public int Add(SpecialAddressSetting item) {
            return this.List.Add( item );
        }
            
        /// <summary>
        /// Builds the setting from an ID and an address and returns the new item's index, which is
        /// 0 for the first add and then counts up.
        /// </summary>
        public int Add(int id, string address) {                               
            return this.List.Add(new SpecialAddressSetting(id, address));
        }
            
        public SpecialAddressSetting this[int index] {
            get {
                return (SpecialAddressSetting)this.List[index];
            }
            set {
                this.List[index] = value;
            }
        }
    }
}
