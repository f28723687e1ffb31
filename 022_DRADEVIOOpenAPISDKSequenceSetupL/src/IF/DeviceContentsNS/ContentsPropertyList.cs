using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS
{
    /// <summary>
    /// This class manages the information of contents registered 
    ///  in the device based on ContentsType.
    /// </summary>
    /// <version> 4.11.0 </version>
    public class ContentsPropertyList : System.Collections.CollectionBase
    {
        #region PublicMethod
        /// <summary>
        /// This method is an empty constructor.
        /// </summary>
        /// <version> 4.11.0 </version>
        public ContentsPropertyList()
        {
        }

        /// <summary>
        /// This method add target to ContentsPropertyList.
        /// </summary>
        /// <param name="input">
        /// This argument specifies the ContentsProperty to add to ContentsPropertyList.
        /// </param>
        /// <returns>Index number of added object</returns>
        /// <version> 4.11.0 </version>
        public int Add(ContentsProperty input)
        {
            // The item is stored as given, not copied, and null is accepted.
            return List.Add(input);
        }
        #endregion

        #region PublicAccesor
        /// <summary>
        /// This property accesses the ContentsProperty of the specified index.
        /// </summary>
        /// <param name="index">
        /// Specifies the index to be acquired in ContentsPropertyList.
        /// </param>
        /// <returns>Specified ContentsProperty</returns>
        /// <version> 4.11.0 </version>
        public ContentsProperty this[int index]
        {
            get
            {
                // Read-only indexer; an index out of range throws ArgumentOutOfRangeException.
                return ((ContentsProperty)(List[index]));
            }
        }
        #endregion
    }
}
