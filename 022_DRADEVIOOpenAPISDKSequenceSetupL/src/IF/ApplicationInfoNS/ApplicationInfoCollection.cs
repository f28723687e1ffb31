using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationInfoNS
{
    /// <summary>
    /// Defines the information list of the registered applications.
    /// </summary>
    public class ApplicationInfoCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Initializes a new instance of the ApplicationInfoCollection class.
        /// </summary>
        public ApplicationInfoCollection()
        {
        }

        /// <summary>
        /// Adds the specified ApplicationInfo class object to the end in the instance of ApplicationInfoCollection class.
        /// </summary>
        /// <param name="value">The ApplicationInfo class object to be added to the end of ApplicationInfoCollection.</param>
        /// <returns>The index position of the added object.</returns>
        public int Add(ApplicationInfo value)
        {

            //It returns the index position of the added object.
            return List.Add(value);
        }

        /// <summary>
        /// Gets the ApplicationInfo class object of the specified index position in the instance of ApplicationInfoCollection class.
        /// </summary>
        /// <param name="index">The index position of the ApplicationInfo class object to obtain.</param>
        /// <returns>The ApplicationInfo class object in the specified index position.</returns>
        public ApplicationInfo this[int index]
        {
            // The cast assumes only ApplicationInfo objects were added through Add. Any other type
            // placed in the underlying List would make this indexer throw InvalidCastException.
            get { return (ApplicationInfo)List[index]; }
        }
    }
}
