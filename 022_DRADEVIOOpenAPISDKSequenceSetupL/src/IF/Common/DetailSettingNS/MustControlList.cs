/*
 * Holds an ordered array of Control objects that can be copied, compared, grown and shrunk. Clone,
 * Add and RemoveAt never edit the current array in place: each builds a new array and fills it
 * with copies made by each element's own Clone, so the list and the caller never share elements
 * after those calls. Equals compares null state, then length, then each position in order. A null
 * array stands for an empty list in Add and ArraySize, but not in Equals. The Control property
 * writes one XML element per entry.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// The controls which the MFP makes the user always carry out.
    /// (Implementation of TypeDefine: MustControlList.)
    /// </summary>
    /// <seealso cref="Control"/>
    public class MustControlList
    {
        /// <summary>
        /// Controls to carry out.
        /// (Implementation of TypeDefine: Control.)
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] m_Control;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public MustControlList()
        {
            // Null here means no list; the first Add replaces it with a real array.
            m_Control = null;
        }
        /// <summary>
        /// Constructor 1.
        /// </summary>
        /// <param name="control">Controls to carry out.</param>
        public MustControlList(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] control)
        {
            // The caller's array is stored by reference, not copied, so later writes to that array
            // are seen by this list as well.
            m_Control = control;
        }
        /// <summary>
        /// Copy object.
        /// </summary>
        /// <returns>Copied object.</returns>
        public MustControlList Clone()
        {
            MustControlList ret = new MustControlList();
            if (this.m_Control != null)
            {
                // The copy has the same length, so a null slot stays null at the same index.
                ret.Control = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[this.m_Control.Length];
                for (int ii = 0; ii < this.m_Control.Length; ++ii)
                {
                    if (this.m_Control[ii] != null)
                    {
                        // Each non-null element is copied through its own Clone, so editing the
                        // copy does not touch this list's elements.
                        ret.Control[ii] = this.m_Control[ii].Clone();
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Comparison.
        /// </summary>
        /// <param name="obj">Compared object.</param>
        /// <returns>Logical conjunction of all members.</returns>
        public bool Equals(MustControlList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj != null)
            {
                // A null array equals only a null array, so a null list and an empty list compare
                // unequal.
                if ((this.m_Control == null && obj.Control != null) || (this.m_Control != null && obj.Control == null))
                {
                    return false;
                }
                if (this.m_Control != null && obj.Control != null)
                {
                    // Arrays of different lengths are unequal before any element is compared.
                    if (this.m_Control.Length != obj.Control.Length)
                    {
                        return false;
                    }
                    for (int ii = 0; ii < this.m_Control.Length; ++ii)
                    {
                        // Elements are matched strictly by position, so the same controls in a
                        // different order are unequal.
                        if ((this.m_Control[ii] == null && obj.Control[ii] != null) || (this.m_Control[ii] != null && obj.Control[ii] == null))
                        {
                            return false;
                        }
                        if (this.m_Control[ii] != null && obj.Control[ii] != null && !obj.Control[ii].Equals(this.m_Control[ii]))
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
            // Reached when both arrays are null or when every position matched.
            return true;
        }
        /// <summary>
        /// Adds new item to last.
        /// </summary>
        /// <param name="target">New item of created or not-created by caller.</param>
        /// <returns>Index of target.</returns>
        public int Add(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control target)
        {
            // Treating null as empty makes the first Add return index 0.
            if (this.m_Control == null)
            {
                this.m_Control = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[0];
            }
            // All existing elements are cloned into the longer array, so each Add copies the whole
            // list once.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] oldArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[this.m_Control.Length + 1];
            for (int ii = 0; ii < this.m_Control.Length; ++ii)
            {
                if (this.m_Control[ii] != null)
                {
                    oldArray[ii] = this.m_Control[ii].Clone();
                }
            }
            // The stored item is a copy, so later changes to the caller's object do not reach the
            // list; a null target makes this Clone call throw.
            oldArray[this.m_Control.Length] = target.Clone();
            this.m_Control = oldArray;
            // For example, with two elements the new array has length 3, the target sits at index
            // 2, and 2 is returned.
            return this.m_Control.Length - 1;
        }
        /// <summary>
        /// Removes item by specified index.
        /// </summary>
        /// <param name="target">Index.</param>
        public void RemoveAt(int target)
        {
            if (this.m_Control == null)
            {
                return;
            }
            // A negative or too-large index returns without error and leaves the array as it was.
            if (target < 0 || target >= this.m_Control.Length)
            {
                return;
            }
            int jj = 0;
            // For example, with length 3 and target 1, the new array has length 2: element 0 goes
            // to slot 0 and element 2 goes to slot 1.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] newArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[this.m_Control.Length - 1];
            for(int ii = 0; ii < this.m_Control.Length; ++ii)
            {
                if (target != ii)
                {
                    // A null element is skipped, but jj still advances, so it stays null at its
                    // shifted position.
                    if (this.m_Control[ii] != null && jj < newArray.Length)
                    {
                        newArray[jj] = this.m_Control[ii].Clone();
                    }
                    ++jj;
                }
            }
            // Removing the only element leaves an empty array, not null.
            this.m_Control = newArray;
        }
        /// <summary>
        /// Gets array size.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (null == this.m_Control)
                {
                    // A null array is reported as "0", the same as an empty one.
                    return "0";
                }
                return this.m_Control.Length.ToString();
            }
            // Any assigned value is discarded; the count always comes from the array.
            set
            {
            }
        }
        /// <summary>
        /// Controls to carry out.
        /// (Implementation of TypeDefine: Control.)
        /// </summary>
        [XmlElement("Control")]
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] Control { get { return m_Control; } set { m_Control = value; } }
    }
}
