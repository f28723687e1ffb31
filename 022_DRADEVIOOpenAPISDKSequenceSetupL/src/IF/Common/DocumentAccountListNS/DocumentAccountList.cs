/*
 * Wraps an array of DocumentAccount items for XML serialization, with copying, comparison and
 * one-at-a-time editing. The array stays null until the first Add. Add and RemoveAt each build a
 * new array and clone every element they keep, while the constructor and the DocumentAccount
 * property store and return the caller's array itself. Clone and Equals work slot by slot through
 * DocumentAccount's own Clone and Equals. ArraySize reports the count as text and ignores writes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS
{
    /// <summary>
    /// List of Document Account
    /// </summary>
    public class DocumentAccountList
    {
        /// <summary>
        /// Null means the list was never filled. The array may contain null slots, which every
        /// method keeps as null.
        /// </summary>
        private DocumentAccount[] m_DocumentAccount;

        /// <summary>
        /// Constructor
        /// </summary>
        public DocumentAccountList()
        {
            m_DocumentAccount = null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="documentAccount">Document Account</param>
        public DocumentAccountList(DocumentAccount[] documentAccount)
        {
            m_DocumentAccount = documentAccount;
        }

        /// <summary>
        /// Clone
        /// </summary>
        public DocumentAccountList Clone()
        {
            // The copy has the same length, with each non-null account cloned into the same slot.
            // A null array stays null rather than becoming empty.
            DocumentAccountList object_info = new DocumentAccountList();
            if (null != this.m_DocumentAccount)
            {
                object_info.DocumentAccount = new DocumentAccount[this.m_DocumentAccount.Length];
                for (int index = 0; index < this.m_DocumentAccount.Length; index++)
                {
                    if (null != this.m_DocumentAccount[index])
                    {
                        object_info.DocumentAccount[index] = this.m_DocumentAccount[index].Clone();
                    }
                }
            }

            return object_info;
        }

        /// <summary>
        /// Equality Comparison
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>
        /// Match result
        /// [true:Match][false:Mismatch]
        /// </returns>
        public bool Equals(DocumentAccountList obj)
        {
            if (null != obj)
            {
                if (null != obj)
                {
                    // A null array matches only a null array, so a list emptied by RemoveAt does
                    // not equal a newly constructed one.
                    if (((null == this.m_DocumentAccount) && (null != obj.DocumentAccount)) ||
                        ((null != this.m_DocumentAccount) && (null == obj.DocumentAccount)))
                    {
                        return false;
                    }
                    else if ((null != this.m_DocumentAccount) && (null != obj.DocumentAccount))
                    {
                        if (this.m_DocumentAccount.Length != obj.DocumentAccount.Length)
                        {
                            return false;
                        }

                        for (int index = 0; index < this.m_DocumentAccount.Length; index++)
                        {
                            // Slots are compared by position, so equal accounts in a different
                            // order do not match.
                            if (((null == this.m_DocumentAccount[index]) && (null != obj.DocumentAccount[index])) ||
                                ((null != this.m_DocumentAccount[index]) && (null == obj.DocumentAccount[index])))
                            {
                                return false;
                            }
                            else if ((null != this.m_DocumentAccount[index]) && (null != obj.DocumentAccount[index]))
                            {
                                if (!obj.DocumentAccount[index].Equals(this.m_DocumentAccount[index]))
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
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Add one piece of data to the DocumentAccount array
        /// </summary>
        public int Add(DocumentAccount target)
        {
            if (null == this.m_DocumentAccount)
            {
                this.m_DocumentAccount = new DocumentAccount[0];
            }

            // The array grows by one per call. For example, 2 accounts become 3 slots: the old
            // ones are cloned into slots 0 and 1, the new clone goes to slot 2, and 2 is returned
            // as its index.
            DocumentAccount[] object_info = new DocumentAccount[this.m_DocumentAccount.Length + 1];
            for (int i = 0; i < this.m_DocumentAccount.Length; i++)
            {
                if (null != this.m_DocumentAccount[i])
                {
                    object_info[i] = this.m_DocumentAccount[i].Clone();
                }
            }
            // target is cloned, so it must not be null, and later edits to it do not reach the
            // list.
            object_info[this.m_DocumentAccount.Length] = target.Clone();

            this.m_DocumentAccount = object_info;

            return (this.m_DocumentAccount.Length - 1);
        }

        /// <summary>
        /// Delete the data of an element in the DocumentAccount array
        /// </summary>
        public void RemoveAt(int target)
        {
            if (null == this.m_DocumentAccount)
            {
                return;
            }

            // A negative target, like one at or past the end, leaves the list unchanged without an
            // error.
            if (0 > target)
            {
                return;
            }

            if (target >= this.m_DocumentAccount.Length)
            {
                return;
            }
            int j = 0;
            // Removing the only account leaves an empty array, not null.
            DocumentAccount[] object_info = new DocumentAccount[this.m_DocumentAccount.Length - 1];
            for (int index = 0; index < this.m_DocumentAccount.Length; index++)
            {
                if (target != index)
                {
                    if ((null != this.m_DocumentAccount[index]) && (j < object_info.Length))
                    {
                        object_info[j] = this.m_DocumentAccount[index].Clone();
                    }
                    // j also advances past null slots, so removing index 0 from [A, null, C] gives
                    // [null, C'].
                    j++;
                }
            }

            this.m_DocumentAccount = object_info;
        }

        /// <summary>
        /// Returns the number of data in the DocumentAccount array
        /// </summary>
        /// <value>0 or integers greater than 0; null invalid</value>
        public string ArraySize
        {
            get
            {
                if (null == this.m_DocumentAccount)
                {
                    return "0";
                }
                else
                {
                    // The count is read from the array on each call.
                    return this.m_DocumentAccount.Length.ToString();
                }
            }
            // The empty setter lets XmlSerializer write the property; values assigned to it are
            // dropped.
            set
            {
            }
        }

        /// <summary>
        /// Document Account
        /// </summary>
        [XmlElement("DocumentAccount")]
        public DocumentAccount[] DocumentAccount
        {
            // Returns the live array. [XmlElement] writes each account as a DocumentAccount
            // element, with no wrapping element.
            get { return m_DocumentAccount; }
            set { m_DocumentAccount = value; }
        }
    }
}
