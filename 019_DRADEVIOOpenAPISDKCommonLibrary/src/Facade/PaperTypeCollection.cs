/*
 * Typed list of PaperType values on CollectionBase, with positional get and set, Add, Remove and a
 * membership test.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public class PaperTypeCollection : CollectionBase
    {
        public PaperTypeCollection()
        {
        }

        public int Add(PaperType type)
        {
            return this.List.Add(type);
        }

        public void Remove(PaperType info)
        {
            this.List.Remove(info);
        }

        /// <summary>
        /// Walks the list in order and returns true at the first item equal to type under ==. An
        /// empty list returns false. Add does not reject duplicates, so several equal items may
        /// exist.
        /// </summary>
        public bool Contains(PaperType type)
        {
            foreach (PaperType paperType in this.List)
            {
                if (paperType == type)
                    return true;
            }
            return false;
        }

        public PaperType this[int index]
        {
            get
            {
                return (PaperType)this.List[index];
            }
            // Replaces the item at that position. An index outside 0 to Count-1 throws
            // ArgumentOutOfRangeException from the underlying list.
            set
            {
                this.List[index] = value;
            }
        }
    }
}
