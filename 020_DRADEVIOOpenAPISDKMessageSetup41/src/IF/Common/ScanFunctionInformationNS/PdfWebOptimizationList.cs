/*
 * Keeps a growable list of strings in a plain array, which XmlSerializer writes as repeated
 * PdfWebOptimization elements, one per entry. Add and RemoveAt never resize the array in place:
 * each builds a new array one element longer or shorter and swaps it in, so an array reference
 * taken earlier from the property stops tracking the list. A null array means an empty list:
 * ArraySize reports "0", Clone leaves the copy null, and Add starts from an empty array.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    public class PdfWebOptimizationList
    {
        private string[] m_PdfWebOptimization;

        public PdfWebOptimizationList()
        { }

        /// <summary>
        /// Builds a new array and copies each element into it, so adding to or removing from the
        /// copy leaves this list unchanged. The strings themselves are shared, which leaves the
        /// copy independent because strings are immutable.
        /// </summary>
        public PdfWebOptimizationList Clone()
        {
            PdfWebOptimizationList obj = new PdfWebOptimizationList();

            if (this.m_PdfWebOptimization != null)
            {
                obj.PdfWebOptimization = new string[this.m_PdfWebOptimization.Length];
                for (int i = 0; i < this.m_PdfWebOptimization.Length; i++)
                {
                    obj.PdfWebOptimization[i] = this.m_PdfWebOptimization[i];
                }
            }

            return obj;
        }

        /// <summary>
        /// A null array matches only a null array, and an empty array does not match null.
        /// Otherwise the arrays must have the same length and ordinally equal strings at every
        /// index, so ["a","b"] and ["b","a"] differ.
        /// </summary>
        public Boolean Equals(PdfWebOptimizationList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (this.m_PdfWebOptimization == null && obj.PdfWebOptimization != null || this.m_PdfWebOptimization != null && obj.PdfWebOptimization == null)
                    {
                        return false;
                    }
                    if (this.m_PdfWebOptimization != null && obj.PdfWebOptimization != null)
                    {
                        if (this.m_PdfWebOptimization.Length != obj.PdfWebOptimization.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_PdfWebOptimization.Length; i++)
                        {
                            if (this.m_PdfWebOptimization[i] == null && obj.PdfWebOptimization[i] != null || this.m_PdfWebOptimization[i] != null && obj.PdfWebOptimization[i] == null)
                            {
                                return false;
                            }
                            if (this.m_PdfWebOptimization[i] != null && obj.PdfWebOptimization[i] != null)
                            {
                                if (!obj.PdfWebOptimization[i].Equals(this.m_PdfWebOptimization[i]))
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
        /// Appends at the end and returns the new element's index. For example, on a list of two
        /// items the array grows to three and 2 is returned. A null target is stored as a null
        /// entry.
        /// </summary>
        public int Add(string target)
        {
            if (this.m_PdfWebOptimization == null)
            {
                this.m_PdfWebOptimization = new string[0];
            }
            string[] currentArray = new string[this.m_PdfWebOptimization.Length + 1];
            for (int i = 0; i < this.m_PdfWebOptimization.Length; i++)
            {
                if (this.m_PdfWebOptimization[i] != null)
                {
                    currentArray[i] = this.m_PdfWebOptimization[i];
                }
            }
            currentArray[this.m_PdfWebOptimization.Length] = target;
            this.m_PdfWebOptimization = currentArray;
            return (this.m_PdfWebOptimization.Length - 1);
        }

        /// <summary>
        /// A null list, a negative index or an index past the end returns with no change. Otherwise
        /// the later elements shift down by one: removing index 1 from [a,b,c] gives [a,c].
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_PdfWebOptimization == null)
            {
                return;
            }
            if (!((target >= 0) && (target < this.m_PdfWebOptimization.Length)))
            {
                return;
            }
            // This is the write position in the new array. It advances for every kept slot,
            // whether or not the slot holds null, so a null entry keeps its position relative to
            // the others.
            int currentArrayLength = 0;
            string[] currentArray = new string[this.m_PdfWebOptimization.Length - 1];
            for (int i = 0; i < this.m_PdfWebOptimization.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_PdfWebOptimization[i] != null)
                    {
                        if (currentArrayLength < currentArray.Length)
                        {
                            currentArray[currentArrayLength] = this.m_PdfWebOptimization[i];
                        }
                    }
                    currentArrayLength++;
                }
            }
            this.m_PdfWebOptimization = currentArray;
        }

        /// <summary>
        /// Gives the element count as text. The empty setter makes the property read/write, which
        /// XmlSerializer needs in order to write it out. Any value assigned is discarded, so the
        /// count always follows the array.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_PdfWebOptimization == null)
                {
                    return "0";
                }
                return this.m_PdfWebOptimization.Length.ToString();
            }
            set { }
        }
        /// <summary>
        /// Setting this replaces the whole array by reference, so later edits to the caller's array
        /// show through here.
        /// </summary>
        [XmlElement("PdfWebOptimization")]
        public string[] PdfWebOptimization
        {
            get { return m_PdfWebOptimization; }
            set { m_PdfWebOptimization = value; }
        }
    }
}
