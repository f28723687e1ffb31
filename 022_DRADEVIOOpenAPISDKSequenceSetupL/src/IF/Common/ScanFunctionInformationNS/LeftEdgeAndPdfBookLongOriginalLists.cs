/*
 * Holds four small scan-function containers, each copied with Clone and compared with an Equals
 * overload that takes the concrete type. PDFDocumentProperties wraps one nested
 * FileNameSetToTitleList. BookOriginalOutputMethodList and LongOriginalList each wrap a string
 * array that is serialized as repeated XML elements. They grow or shrink that array by
 * reallocating it, and report its length as text. Left pairs a MIN and a MAX string. In all four
 * classes a null member equals only another null member, and Equals with a null argument returns
 * false.
 */
using System.Xml.Serialization;
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{

    public class PDFDocumentProperties
    {
        /// <summary>
        /// Null until assigned. Clone and Equals treat null as its own state, different from any
        /// list the nested type can hold.
        /// </summary>
        private FileNameSetToTitleList m_FileNameSetToTitleList;
        public PDFDocumentProperties()
        {
            this.m_FileNameSetToTitleList = null;
        }
        /// <summary>
        /// The nested list is copied through its own Clone. When the source holds null, the copy
        /// keeps the null set by the constructor.
        /// </summary>
        public PDFDocumentProperties Clone()
        {
            PDFDocumentProperties clone = new PDFDocumentProperties();
            if (this.m_FileNameSetToTitleList != null)
            {
                clone.FileNameSetToTitleList = this.m_FileNameSetToTitleList.Clone();
            }
            return clone;
        }
        /// <summary>
        /// Returns false for a null argument or when exactly one side holds a list. Two null lists
        /// count as equal; otherwise the nested list's Equals decides. This overload takes the
        /// concrete type, so calls made through an object-typed reference go to object.Equals
        /// instead.
        /// </summary>
        public bool Equals(PDFDocumentProperties obj)
        {
            if (obj != null)
            {
                if (this.m_FileNameSetToTitleList == null && obj.FileNameSetToTitleList != null || this.m_FileNameSetToTitleList != null && obj.FileNameSetToTitleList == null)
                {
                    return false;
                }
                else if (this.m_FileNameSetToTitleList != null)
                {
                    // The call runs on the argument's list, so the nested type's own Equals
                    // defines what a match is.
                    if (!obj.FileNameSetToTitleList.Equals(this.m_FileNameSetToTitleList))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        public FileNameSetToTitleList FileNameSetToTitleList
        {
            get
            {
                return this.m_FileNameSetToTitleList;
            }
            set
            {
                this.m_FileNameSetToTitleList = value;
            }
        }
    }
    public class BookOriginalOutputMethodList
    {
        /// <summary>
        /// Null until the first Add or assignment. Add turns null into a one-element array, but
        /// RemoveAt of the last element leaves a zero-length array. Both states can therefore
        /// occur, and Equals treats them as different.
        /// </summary>
        private string[] m_OutputMethod;
        public BookOriginalOutputMethodList()
        {
        }
        /// <summary>
        /// Allocates a new array of the same length and copies the element references. Strings are
        /// immutable, so a later Add or RemoveAt on either instance does not affect the other.
        /// </summary>
        public BookOriginalOutputMethodList Clone()
        {
            BookOriginalOutputMethodList clone = new BookOriginalOutputMethodList();
            int n;
            if (this.m_OutputMethod != null)
            {
                clone.OutputMethod = new string[this.m_OutputMethod.Length];
                for (n = 0; n < this.m_OutputMethod.Length; n++)
                {
                    clone.OutputMethod[n] = this.m_OutputMethod[n];
                }
            }
            return clone;
        }
        /// <summary>
        /// Compares element by element. Lengths must match, and each position must be null on both
        /// sides or hold strings that are equal ordinally and case-sensitively. So ["a", null]
        /// equals ["a", null] but not ["a"] or ["A", null].
        /// </summary>
        public bool Equals(BookOriginalOutputMethodList obj)
        {
            int n;
            if (obj != null)
            {
                if (obj != null)
                {
                    if (this.m_OutputMethod == null && obj.OutputMethod != null || this.m_OutputMethod != null && obj.OutputMethod == null)
                    {
                        return false;
                    }
                    else if (this.m_OutputMethod != null)
                    {
                        if (obj.OutputMethod == null)
                        {
                            return false;
                        }
                        if (this.m_OutputMethod.Length != obj.OutputMethod.Length)
                        {
                            return false;
                        }
                        for (n = 0; n < this.m_OutputMethod.Length; n++)
                        {
                            if (this.m_OutputMethod[n] == null && obj.OutputMethod[n] != null || this.m_OutputMethod[n] != null && obj.OutputMethod[n] == null)
                            {
                                return false;
                            }
                            if (this.m_OutputMethod[n] != null && obj.OutputMethod[n] != null)
                            {
                                if (!obj.OutputMethod[n].Equals(this.m_OutputMethod[n]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Appends by allocating an array one longer and copying into it, so each call costs time
        /// proportional to the current length. Returns the new element's index: adding to a
        /// two-element array returns 2. A null target is stored as null.
        /// </summary>
        public int Add(string target)
        {
            int n;
            if (this.m_OutputMethod == null)
            {
                this.m_OutputMethod = new string[0];
            }
            string[] clone = new string[this.m_OutputMethod.Length + 1];
            for (n = 0; n < this.m_OutputMethod.Length; n++)
            {
                // A skipped null leaves that slot at its default null, so the copy matches the
                // source either way.
                if (this.m_OutputMethod[n] != null)
                {
                    clone[n] = this.m_OutputMethod[n];
                }
            }
            clone[this.m_OutputMethod.Length] = target;
            this.m_OutputMethod = clone;
            return this.m_OutputMethod.Length - 1;
        }
        /// <summary>
        /// Removes the element at a zero-based index and shifts later elements down. A null array
        /// or an index outside 0..Length-1 is ignored without an exception. Example: ["a","b","c"]
        /// with target 1 becomes ["a","c"].
        /// </summary>
        public void RemoveAt(int target)
        {
            int innerCnt;
            int outterCnt;
            if (this.m_OutputMethod == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_OutputMethod.Length)
            {
                return;
            }
            innerCnt = 0;
            string[] buf = new string[this.m_OutputMethod.Length - 1];
            for (outterCnt = 0; outterCnt < this.m_OutputMethod.Length; outterCnt++)
            {
                if (target != outterCnt)
                {
                    if (this.m_OutputMethod[outterCnt] != null)
                    {
                        if (innerCnt < buf.Length)
                        {
                            buf[innerCnt] = this.m_OutputMethod[outterCnt];
                        }
                    }
                    // The write index advances for null elements too, so the elements after the
                    // removed slot keep their relative order.
                    innerCnt = innerCnt + 1;
                }
            }
            this.m_OutputMethod = buf;
        }
        /// <summary>
        /// Reports the element count as a decimal string, "0" for a null array. XmlSerializer
        /// writes only public properties that have both accessors, so the empty setter keeps the
        /// count in the output while any value read back is discarded.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_OutputMethod == null)
                {
                    return "0";
                }
                return this.m_OutputMethod.Length.ToString();
            }
            set
            {
            }
        }
        /// <summary>
        /// Each element is written as its own OutputMethod element directly under the list, with no
        /// wrapping array element. The setter stores the caller's array itself, so later changes to
        /// that array show through.
        /// </summary>
        [XmlElement("OutputMethod")]
        public string[] OutputMethod
        {
            get
            {
                return this.m_OutputMethod;
            }
            set
            {
                this.m_OutputMethod = value;
            }
        }
    }
    public class LongOriginalList
    {
        /// <summary>
        /// Same life cycle as the output-method array: null until the first Add, possibly empty
        /// after RemoveAt, and serialized as repeated LongOriginal elements.
        /// </summary>
        private string[] m_LongOriginal;
        public LongOriginalList()
        {
        }
        /// <summary>
        /// The copy gets its own array, so Add or RemoveAt on the copy leaves the source untouched.
        /// </summary>
        public LongOriginalList Clone()
        {
            LongOriginalList clone = new LongOriginalList();
            int n;
            if (this.m_LongOriginal != null)
            {
                clone.LongOriginal = new string[this.m_LongOriginal.Length];
                for (n = 0; n < this.m_LongOriginal.Length; n++)
                {
                    clone.LongOriginal[n] = this.m_LongOriginal[n];
                }
            }
            return clone;
        }
        /// <summary>
        /// Because the null check runs before the length check, a null array and a zero-length
        /// array are not equal.
        /// </summary>
        public bool Equals(LongOriginalList obj)
        {
            int n;
            if (obj != null)
            {
                if (obj != null)
                {
                    if (this.m_LongOriginal == null && obj.LongOriginal != null || this.m_LongOriginal != null && obj.LongOriginal == null)
                    {
                        return false;
                    }
                    else if (this.m_LongOriginal != null)
                    {
                        if (obj.LongOriginal == null)
                        {
                            return false;
                        }
                        if (this.m_LongOriginal.Length != obj.LongOriginal.Length)
                        {
                            return false;
                        }
                        for (n = 0; n < this.m_LongOriginal.Length; n++)
                        {
                            if (this.m_LongOriginal[n] == null && obj.LongOriginal[n] != null || this.m_LongOriginal[n] != null && obj.LongOriginal[n] == null)
                            {
                                return false;
                            }
                            if (this.m_LongOriginal[n] != null && obj.LongOriginal[n] != null)
                            {
                                if (!obj.LongOriginal[n].Equals(this.m_LongOriginal[n]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// On a null array this first creates an empty one. The first call therefore returns 0 and
        /// leaves a single element.
        /// </summary>
        public int Add(string target)
        {
            int n;
            if (this.m_LongOriginal == null)
            {
                this.m_LongOriginal = new string[0];
            }
            string[] clone = new string[this.m_LongOriginal.Length + 1];
            for (n = 0; n < this.m_LongOriginal.Length; n++)
            {
                if (this.m_LongOriginal[n] != null)
                {
                    clone[n] = this.m_LongOriginal[n];
                }
            }
            clone[this.m_LongOriginal.Length] = target;
            this.m_LongOriginal = clone;
            return this.m_LongOriginal.Length - 1;
        }
        /// <summary>
        /// Removing index 0 from ["x","y"] gives ["y"]. A target of -1 or 2 leaves the array
        /// unchanged.
        /// </summary>
        public void RemoveAt(int target)
        {
            int innerCnt;
            int outterCnt;
            if (this.m_LongOriginal == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_LongOriginal.Length)
            {
                return;
            }
            innerCnt = 0;
            string[] buf = new string[this.m_LongOriginal.Length - 1];
            for (outterCnt = 0; outterCnt < this.m_LongOriginal.Length; outterCnt++)
            {
                if (target != outterCnt)
                {
                    if (this.m_LongOriginal[outterCnt] != null)
                    {
                        if (innerCnt < buf.Length)
                        {
                            buf[innerCnt] = this.m_LongOriginal[outterCnt];
                        }
                    }
                    innerCnt = innerCnt + 1;
                }
            }
            this.m_LongOriginal = buf;
        }
        /// <summary>
        /// Recomputed from the current array on every read, so it always matches LongOriginal's
        /// length.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_LongOriginal == null)
                {
                    return "0";
                }
                return this.m_LongOriginal.Length.ToString();
            }
            set
            {
            }
        }
        [XmlElement("LongOriginal")]
        public string[] LongOriginal
        {
            get
            {
                return this.m_LongOriginal;
            }
            set
            {
                this.m_LongOriginal = value;
            }
        }
    }
    /// <summary>
    /// Holds a MIN and MAX pair as text. Both are stored and compared as strings, so "10" and
    /// "10.0" count as different values.
    /// </summary>
    public class Left
    {
        private string m_MIN;
        private string m_MAX;
        public Left()
        {
        }
        /// <summary>
        /// Strings are immutable, so copying the references gives an independent copy.
        /// </summary>
        public Left Clone()
        {
            Left clone = new Left();
            clone.MIN = this.m_MIN;
            clone.MAX = this.m_MAX;
            return clone;
        }
        /// <summary>
        /// MIN is checked before MAX, and the first mismatch returns false. Null matches only null.
        /// </summary>
        public bool Equals(Left obj)
        {
            if (obj != null)
            {
                if (this.m_MIN == null && obj.MIN != null || this.m_MIN != null && obj.MIN == null)
                {
                    return false;
                }
                else if (this.m_MIN != null)
                {
                    if (!obj.MIN.Equals(this.m_MIN))
                    {
                        return false;
                    }
                }
                if (this.m_MAX == null && obj.MAX != null || this.m_MAX != null && obj.MAX == null)
                {
                    return false;
                }
                else if (this.m_MAX != null)
                {
                    if (!obj.MAX.Equals(this.m_MAX))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        public string MIN
        {
            get
            {
                return this.m_MIN;
            }
            set
            {
                this.m_MIN = value;
            }
        }
        public string MAX
        {
            get
            {
                return this.m_MAX;
            }
            set
            {
                this.m_MAX = value;
            }
        }
    }
}
