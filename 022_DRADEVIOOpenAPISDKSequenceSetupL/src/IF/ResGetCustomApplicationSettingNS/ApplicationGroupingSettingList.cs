using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS
{
    /// <summary>
    /// This class is about the list of ApplicationGroupingSetting element.
    /// </summary>
    /// <version> 4.0.0 </version>
    public class ApplicationGroupingSettingList
    {
        #region PrivateMember
        /// <summary>
        /// This member stores the list of ApplicationGroupingSetting elements.
        /// </summary>
        /// <version> 4.0.0 </version>
        private ApplicationGroupingSetting[] m_ApplicationGroupingSetting;
        #endregion

        #region PrivateMethod
        /// <summary>
        /// This method is an empty constructor.
        /// </summary>
        /// <version> 4.0.0 </version>
        public ApplicationGroupingSettingList()
        {
            // A null array means no elements; ArraySize then reports "0" and Add starts from an
            // empty array.
            m_ApplicationGroupingSetting = null;
        }


        /// <summary>
        /// This method does a deep-copy of the ApplicationGroupingSettingList object.
        /// </summary>
        /// <returns>returns the ApplicationGroupingSettingList.</returns>
        /// <version> 4.0.0 </version>
        public ApplicationGroupingSettingList Clone()
        {
            // The copy starts with a null array, so a source whose array is null yields a clone
            // whose array is also null, not an empty one.
            ApplicationGroupingSettingList newApplicationGroupingSettingList = new ApplicationGroupingSettingList();
            if (this.m_ApplicationGroupingSetting != null)
            {
                // The new array keeps the source length, so null slots stay null at the same
                // positions rather than being compacted.
                newApplicationGroupingSettingList.ApplicationGroupingSetting = new ApplicationGroupingSetting[this.m_ApplicationGroupingSetting.Length];
                for (int i = 0; i < this.m_ApplicationGroupingSetting.Length; i++)
                {
                    if (this.m_ApplicationGroupingSetting[i] != null)
                    {
                        // Each element is cloned, so changing an element of the copy never touches
                        // this list.
                        newApplicationGroupingSettingList.ApplicationGroupingSetting[i] = this.m_ApplicationGroupingSetting[i].Clone();
                    }
                }
            }
            return newApplicationGroupingSettingList;
        }




        /// <summary>
        /// This method evaluates content equivalence of two ApplicationGroupingSettingList objects.
        /// </summary>
        /// <param name="obj">ApplicationGroupingSettingList object.</param>
        /// <returns>If it is same, returns true.</returns>
        /// <version> 4.0.0 </version>
        public bool Equals(ApplicationGroupingSettingList obj)
        {
            // Only a null argument is rejected; the nested check below repeats the same test, so
            // the else branch returning false cannot be reached.
            if (obj != null)
            {
                if (obj != null)
                {
                    #region ApplicationGroupingSettingComparison
                    // Null and empty arrays are different here: a null array never equals a
                    // zero-length one.
                    if ((this.m_ApplicationGroupingSetting == null && obj.ApplicationGroupingSetting != null) || (this.m_ApplicationGroupingSetting != null && obj.ApplicationGroupingSetting == null))
                    {
                        return false;
                    }
                    else if (this.m_ApplicationGroupingSetting != null && obj.ApplicationGroupingSetting != null)
                    {
                        // Arrays of different length never match, and elements are compared by
                        // position, so the same items in a different order make the lists unequal.
                        if (this.m_ApplicationGroupingSetting.Length != obj.ApplicationGroupingSetting.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_ApplicationGroupingSetting.Length; i++)
                        {
                            // A null slot matches only a null slot at the same index.
                            if ((this.m_ApplicationGroupingSetting[i] == null && obj.ApplicationGroupingSetting[i] != null) || (this.m_ApplicationGroupingSetting[i] != null && obj.ApplicationGroupingSetting[i] == null))
                            {
                                return false;
                            }
                            else if (this.m_ApplicationGroupingSetting[i] != null && obj.ApplicationGroupingSetting[i] != null && !obj.ApplicationGroupingSetting[i].Equals(this.m_ApplicationGroupingSetting[i]))
                            {
                                return false;
                            }
                        }
                    }
                    #endregion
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
        /// This method adds elements to the ApplicationGroupingSettingList.
        /// </summary>
        /// <param name="target">ApplicationGroupingSetting to be added to the list.</param>
        /// <returns>returns index of the list.</returns>
        /// <version> 4.0.0 </version>
        public int Add(ApplicationGroupingSetting target)
        {
            // Add on a list that has never held anything treats it as empty, so the first call
            // returns index 0.
            if (this.m_ApplicationGroupingSetting == null)
            {
                this.m_ApplicationGroupingSetting = new ApplicationGroupingSetting[0];
            }
            // The array grows by exactly one slot on each call, and every existing element is
            // cloned again, so n calls cost on the order of n squared clones.
            ApplicationGroupingSetting[] newApplicationGroupingSetting = new ApplicationGroupingSetting[this.m_ApplicationGroupingSetting.Length + 1];
            for (int i = 0; i < this.m_ApplicationGroupingSetting.Length; i++)
            {
                if (this.m_ApplicationGroupingSetting[i] != null)
                {
                    // Existing null slots are carried over as null; only non-null elements are
                    // cloned.
                    newApplicationGroupingSetting[i] = this.m_ApplicationGroupingSetting[i].Clone();
                }
            }

            // The stored element is a clone, so later changes to the caller's object do not reach
            // the list; a null target throws here before the array is replaced.
            newApplicationGroupingSetting[this.m_ApplicationGroupingSetting.Length] = target.Clone();
            // The array is swapped only after it is fully built, so an exception above leaves the
            // list unchanged.
            this.m_ApplicationGroupingSetting = newApplicationGroupingSetting;
            // Returns the new element's index, one less than the new length; for example, adding
            // to a list of 2 returns 2.
            return this.m_ApplicationGroupingSetting.Length - 1;
        }


        /// <summary>
        /// This method removes element from the target.
        /// </summary>
        /// <param name="target">ApplicationGroupingSettingList to be removed from.</param>
        /// <version> 4.0.0 </version>
        public void RemoveAt(int target)
        {
            // A null array or an index outside 0 to Length-1 is ignored without raising an error.
            if (this.m_ApplicationGroupingSetting == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_ApplicationGroupingSetting.Length)
            {
                return;
            }
            int index = 0;
            // Removing the only element leaves a zero-length array, not null, so ArraySize then
            // returns "0" and Equals treats the list as different from a never-filled one.
            ApplicationGroupingSetting[] newApplicationGroupingSetting = new ApplicationGroupingSetting[this.m_ApplicationGroupingSetting.Length - 1];
            for (int i = 0; i < this.m_ApplicationGroupingSetting.Length; i++)
            {
                // Elements after the removed index shift down by one; for example, removing index
                // 1 from [a,b,c] gives [a,c].
                if (target != i)
                {
                    if (this.m_ApplicationGroupingSetting[i] != null && index < newApplicationGroupingSetting.Length)
                    {
                        newApplicationGroupingSetting[index] = this.m_ApplicationGroupingSetting[i].Clone();
                    }
                    // The index advances even for null slots, so nulls keep their relative place
                    // after the removal.
                    index++;
                }
            }
            this.m_ApplicationGroupingSetting = newApplicationGroupingSetting;
        }





        /// <summary>
        /// This property is about arraySize attribute of ApplicationGroupingSettingList element.
        /// if no element is in the list, it returns "0".
        /// </summary>
        /// <version> 4.0.0 </version>
        public string ArraySize
        {
            get
            {
                // The count is formatted as a string for the arraySize attribute and follows the
                // array length; it is never stored on its own.
                return 
                    (this.m_ApplicationGroupingSetting == null ) ? "0" : 
                    this.m_ApplicationGroupingSetting.Length.ToString();
            }
            // Assignments are discarded, so a deserialized arraySize value never changes the
            // element count; the count always comes from the elements themselves.
            set 
            { 
                // not use for serialize.
                // not need implimentation.
            }
        }

        #endregion




        #region PublicAccesor  



        /// <summary>
        /// This property is an ApplicationGroupingSettingList to/from the XML serializer.
        /// </summary>
        /// <version> 4.0.0 </version>
        [XmlElement("ApplicationGroupingSetting")]
        public ApplicationGroupingSetting[] ApplicationGroupingSetting
        {
            // The getter and setter share the array with the caller without copying it, unlike
            // Add, which stores clones.
            get { return this.m_ApplicationGroupingSetting; }
            set { this.m_ApplicationGroupingSetting = value; }
        }
        #endregion
    }
}
