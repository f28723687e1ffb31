using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// Defines the collection of ScanOutputFileItem class objects.
    /// </summary>
    public class ScanOutputFileItemCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Initializes a new instance of the ScanOutputFileItemCollection class.
        /// </summary>
        public ScanOutputFileItemCollection()
        {
        }

        /// <summary>
        /// Adds the specified ScanOutputFileItem class object to the end in the instance of ScanOutputFileItemCollection class.
        /// </summary>
        /// <param name="value">The ScanOutputFileItem class object to be added to the end of ScanOutputFileItemCollection.</param>
        /// <returns>The index position of the added object.</returns>
        public int Add(ScanOutputFileItem value)
        {
            //It returns the index position of the added object.
            return List.Add(value);
        }

        /// <summary>
        /// Gets the ScanOutputFileItem class object of the specified index position in the instance of ScanOutputFileItemCollection class.
        /// </summary>
        /// <param name="index">The index position of the ScanOutputFileItem class object to obtain.</param>
        /// <returns>The ScanOutputFileItem class object in the specified index position.</returns>
        public ScanOutputFileItem this[int index]
        {
            // The cast assumes only ScanOutputFileItem objects were added. CollectionBase lets
            // other code reach List and insert other types, and those would make this cast throw.
            get { return (ScanOutputFileItem)List[index]; }
        }
    }
}
