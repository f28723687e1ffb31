/*
 * Holds an ordered array of strings that can be copied, compared, grown and shrunk. Add and
 * RemoveAt build a new array each time instead of resizing the old one. Because strings are
 * immutable, Clone and Add copy only the references. Equals compares null state, then length, then
 * each position with case-sensitive ordinal string equality. A null array acts as an empty list
 * for Add and ArraySize, but not for Equals. The FileType property writes one XML element per
 * entry.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// File Type List class.
    /// (Implementation of TypeDefine: FileTypeList.)
    /// </summary>
    /// <seealso cref="FileType"/>
    public class FileTypeList
    {
        /// <summary>
        /// (Implementation of EnumTypeDefine: FileType.)
        /// </summary>
        private string[] m_FileType;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FileTypeList()
        {
        }
        /// <summary>
        /// Constructor 1.
        /// </summary>
        /// <param name="fileType">Available type of output file to scan service.</param>
        public FileTypeList(string[] fileType)
        {
            // The caller's array is kept by reference, so later writes to it show up in this list.
            this.m_FileType = fileType;
        }
        /// <summary>
        /// Copy object.
        /// </summary>
        /// <returns>Copied object.</returns>
        public FileTypeList Clone()
        {
            FileTypeList ret = new FileTypeList();
            if (this.m_FileType != null)
            {
                // A fresh array is made so the two lists can be resized or edited apart; null
                // entries stay null at the same index.
                ret.FileType = new string[this.m_FileType.Length];
                for (int ii = 0; ii < this.m_FileType.Length; ++ii)
                {
                    ret.FileType[ii] = this.m_FileType[ii];
                }
            }
            return ret;
        }
        /// <summary>
        /// Comparison.
        /// </summary>
        /// <param name="obj">Compared object.</param>
        /// <returns>Logical conjunction of all members.</returns>
        public bool Equals(FileTypeList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj != null)
            {
                // A null array equals only a null array, so null and empty compare unequal.
                if ((this.m_FileType == null && obj.FileType != null) || (this.m_FileType != null && obj.FileType == null))
                {
                    return false;
                }
                if (this.m_FileType != null && obj.FileType != null)
                {
                    // Arrays of different lengths are unequal before any element is checked.
                    if (this.m_FileType.Length != obj.FileType.Length)
                    {
                        return false;
                    }
                    for (int ii = 0; ii < this.m_FileType.Length; ++ii)
                    {
                        if ((this.m_FileType[ii] == null && obj.FileType[ii] != null) || (this.m_FileType[ii] != null && obj.FileType[ii] == null))
                        {
                            return false;
                        }
                        // Entries are compared by position and case, so "PDF" and "pdf", or the
                        // same values in another order, are unequal.
                        if (this.m_FileType[ii] != null && obj.FileType[ii] != null && !obj.FileType[ii].Equals(this.m_FileType[ii]))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                return false;
            }
            // Reached when both arrays are null or when every entry matched.
            return true;
        }
        /// <summary>
        /// Adds new item to last.
        /// </summary>
        /// <param name="target">New item of created or not-created by caller.</param>
        /// <returns>Index of target.</returns>
        public int Add(string target)
        {
            if (this.m_FileType == null)
            {
                // Null is treated as empty, so the first Add returns 0.
                this.m_FileType = new string[0];
            }
            string[] oldArray = new string[this.m_FileType.Length + 1];
            for (int ii = 0; ii < this.m_FileType.Length; ++ii)
            {
                if (this.m_FileType[ii] != null)
                {
                    oldArray[ii] = this.m_FileType[ii];
                }
            }
            // The target is stored as given, including null, with no check for duplicates.
            oldArray[this.m_FileType.Length] = target;
            this.m_FileType = oldArray;
            // For example, adding to a two-entry list gives length 3 and returns index 2.
            return this.m_FileType.Length - 1;
        }
        /// <summary>
        /// Removes item by specified index.
        /// </summary>
        /// <param name="target">Index.</param>
        public void RemoveAt(int target)
        {
            if (this.m_FileType == null)
            {
                return;
            }
            // An out-of-range index, including any index on an empty array, returns quietly with
            // no change.
            if (target < 0 || target >= this.m_FileType.Length)
            {
                return;
            }
            int jj = 0;
            // For example, with three entries and target 0, entries 1 and 2 move to slots 0 and 1.
            string[] newArray = new string[this.m_FileType.Length - 1];
            for(int ii = 0; ii < this.m_FileType.Length; ++ii)
            {
                if (target != ii)
                {
                    if (this.m_FileType[ii] != null && jj < newArray.Length)
                    {
                        newArray[jj] = this.m_FileType[ii];
                    }
                    // jj advances even for a null entry, so later entries keep their order.
                    ++jj;
                }
            }
            // Removing the last remaining entry leaves an empty array rather than null.
            this.m_FileType = newArray;
        }
        /// <summary>
        /// Gets array size.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (null == this.m_FileType)
                {
                    return "0";
                }
                // The count is returned as text, for example "3".
                return this.m_FileType.Length.ToString();
            }
            // Values assigned here are ignored; the size is always read from the array.
            set
            {
            }
        }
        /// <summary>
        /// (Implementation of EnumTypeDefine: FileType.)
        /// </summary>
        [XmlElement("FileType")]
        public string[] FileType { get { return m_FileType; } set { m_FileType = value; } }
    }
}
