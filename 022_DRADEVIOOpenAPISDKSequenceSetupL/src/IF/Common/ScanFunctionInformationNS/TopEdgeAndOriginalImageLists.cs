using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// A structure representing the Top.
	/// </summary>
	public class Top
	{
        /// <summary>
        /// The indicater for MIN. 
        /// </summary>
        private string m_MIN;

        /// <summary>
        /// The indicater for MAX. 
        /// </summary>
        private string m_MAX;

		/// <summary>
		/// Constructor methods.
		/// </summary>
		public Top()
		{
		}

		/// <summary>
		/// Creates a deep copy of this instance of Top.
		/// </summary>
		/// <returns>
		/// A new instance of Top.
		/// </returns>
		public Top Clone()
		{
			// MIN and MAX are strings, so copying the references gives an independent copy.
			Top cl=new Top();
            cl.MIN = m_MIN;
            cl.MAX = m_MAX;

			return cl;
		}

		/// <summary>
		/// <para>
		/// Determines whether the specified object is the value as this instance
		/// of Top.
		/// </para>
		/// </summary>
		/// <param name="obj">A reference to an Top.</param>
		/// <returns>
		/// <para>true if the specified object has the same value;</para>
		/// <para>otherwise, false.</para>
		/// </returns>
		public bool Equals(Top obj)
		{
			if (obj != null)
			{
				// The bounds are compared as text, so "1" and "1.0" are unequal even though they
				// are numerically the same.
				if (m_MIN == null && obj.MIN != null || m_MIN != null && obj.MIN == null)
				{
					return false;
				}
				if (m_MIN != null && obj.MIN != null && !obj.MIN.Equals(m_MIN))
				{
					return false;
				}

				if (m_MAX == null && obj.MAX != null || m_MAX != null && obj.MAX == null)
				{
					return false;
				}
				if (m_MAX != null && obj.MAX != null && !obj.MAX.Equals(m_MAX))
				{
					return false;
				}

				return true;
			}

			// A null argument is never equal.
			return false;
		}

        /// <summary>
        /// Is attribute which MIN has. 
        /// </summary>
        public string MIN
        {
            get
            {
                return m_MIN;
            }

            set
            {
                m_MIN = value;
            }
        }

        /// <summary>
        /// Is attribute which MAX has. 
        /// </summary>
        public string MAX
        {
            get
            {
                return m_MAX;
            }

            set
            {
                m_MAX = value;
            }
        }
	}

    /// <summary>
	/// A structure representing the ThinPaperOriginalList.
	/// </summary>
    public class ThinPaperOriginalList
    {
        /// <summary>
        /// The indicater for ThinPaperOriginal. 
        /// </summary>
        private string[] m_ThinPaperOriginal;
        /// <summary>
        /// Constructor methods.
        /// </summary>
        public ThinPaperOriginalList()
        {
        }

        /// <summary>
        /// Creates a deep copy of this instance of ThinPaperOriginalList.
        /// </summary>
        /// <returns>
        /// A new instance of ThinPaperOriginalList.
        /// </returns>
        public ThinPaperOriginalList Clone()
        {
            ThinPaperOriginalList cl=new ThinPaperOriginalList();

            if (null != m_ThinPaperOriginal)
            {
                // A new array of the same length is created, so resizing either list leaves the
                // other unchanged. The elements are immutable strings and can be shared.
                cl.ThinPaperOriginal = new string[m_ThinPaperOriginal.Length];
                for (int i = 0; i < m_ThinPaperOriginal.Length; i++) 
                {
                    cl.ThinPaperOriginal[i] = m_ThinPaperOriginal[i];
                }
            }

            return cl;
        }

        /// <summary>
		/// <para>
		/// Determines whether the specified object is the value as this instance
		/// of ThinPaperOriginalList.
		/// </para>
		/// </summary>
		/// <param name="obj">A reference to an ThinPaperOriginalList.</param>
		/// <returns>
		/// <para>true if the specified object has the same value;</para>
		/// <para>otherwise, false.</para>
		/// </returns>
        public bool Equals(ThinPaperOriginalList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array on only one side is unequal, while two null arrays are equal.
                    if (m_ThinPaperOriginal == null && obj.ThinPaperOriginal != null || m_ThinPaperOriginal != null && obj.ThinPaperOriginal == null)
                    {
                        return false;
                    }
                    if (m_ThinPaperOriginal != null && obj.ThinPaperOriginal != null)
                    {
                        // Arrays of different lengths are unequal. Only the length and the values
                        // count, so [] and null differ but two [] match.
                        if (m_ThinPaperOriginal.Length != obj.ThinPaperOriginal.Length)
                        {
                            return false;
                        }
                        // Elements are compared pairwise in order, so the same values in another
                        // order make the lists unequal.
                        for (int i = 0; i < m_ThinPaperOriginal.Length; i++)
                        {
                            // Null elements match only null elements at the same index.
                            if (m_ThinPaperOriginal[i] == null && obj.ThinPaperOriginal[i] != null || m_ThinPaperOriginal[i] != null && obj.ThinPaperOriginal[i] == null)
                            {
                                return false;
                            }
                            if (m_ThinPaperOriginal[i] != null && obj.ThinPaperOriginal[i] != null && !obj.ThinPaperOriginal[i].Equals(m_ThinPaperOriginal[i]))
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
                return true;
            }

            return false;
        }

		/// <summary>
		/// Add to the end of <see cref="ThinPaperOriginal"/>.
		/// </summary>
		/// <param name="target">The object to add to the end of <see cref="ThinPaperOriginal"/></param>
		/// <returns>Returns list number.</returns>
        public int Add(string target)
        {
            // The first Add on a null list creates an empty array, so the list then has exactly
            // one element.
            if (null == m_ThinPaperOriginal)
            {
                m_ThinPaperOriginal = new string[0];
            }

            // Each Add makes a new array one element longer, so n adds cost O(n²) copies. For
            // example, 3 existing entries give a new array of length 4.
            var list = new string[m_ThinPaperOriginal.Length + 1];
            for (int i = 0; i < m_ThinPaperOriginal.Length; i++)
            {
                // A null slot is skipped and stays null in the new array, so the positions are
                // kept.
                if (null != m_ThinPaperOriginal[i])
                {
                    list[i] = m_ThinPaperOriginal[i];
                }
            }
            // The new value goes at the old length, and null is accepted.
            list[m_ThinPaperOriginal.Length] = target;

            m_ThinPaperOriginal = list;

            // Returns the index of the added element: 3 when the list had held 3 entries.
            return m_ThinPaperOriginal.Length - 1;
        }

		/// <summary>Removes an instance of <see cref="ThinPaperOriginal"/> list specified by the index.</summary>
		/// <param name="target">Index to specify an instance.</param>
        public void RemoveAt(int target)
        {
            // A null list is left unchanged.
            if (null == m_ThinPaperOriginal)
            {
                return;
            }
            // An index outside 0 to Length-1 is ignored without an exception.
            if (0 > target || target >= m_ThinPaperOriginal.Length)
            {
                return;
            }

            int count = 0;
            // The new array is one element shorter. For length 4 with target 1, entries 0, 2 and 3
            // move to positions 0, 1 and 2.
            var list = new string[m_ThinPaperOriginal.Length - 1];

            for (int i = 0; i < m_ThinPaperOriginal.Length; i++)
            {
                if (target != i)
                {
                    // A null entry is left as a null slot. count still advances, so the later
                    // entries keep their relative order.
                    if (null != m_ThinPaperOriginal[i] && count < list.Length)
                    {
                        list[count] = m_ThinPaperOriginal[i];
                    }
                    count++;
                }
            }
            // Removing the last element leaves an empty array, not null.
            m_ThinPaperOriginal = list;
        }

        /// <summary>
        /// Is attribute which ThinPaperOriginal has. 
        /// </summary>
        public string ArraySize
        {
            // Returns the element count as text, with "0" for both a null and an empty list.
            get
            {
                if (null == m_ThinPaperOriginal)
                {
                    return "0";
                }
                else
                {
                    return m_ThinPaperOriginal.Length.ToString();
                }
            }
            // The setter discards its value, so the size always comes from the array and cannot be
            // set from outside.
            set {}
        }

        /// <summary>
        /// Is attribute which ThinPaperOriginal has. 
        /// </summary>
        [System.Xml.Serialization.XmlElement("ThinPaperOriginal")]
        public string[] ThinPaperOriginal
        {
            // The getter returns the internal array itself, so changes made by the caller are seen
            // here.
            get
            {
                return m_ThinPaperOriginal;
            }

            set
            {
                m_ThinPaperOriginal = value;
            }
        }
    }

    /// <summary>
	/// A structure representing the PhotoTypeList.
	/// </summary>
    public class PhotoTypeList
    {
        /// <summary>
        /// The indicater for PhotoType. 
        /// </summary>
        private string[] m_PhotoType;
        /// <summary>
        /// Constructor methods.
        /// </summary>
        public PhotoTypeList()
        {
        }

        /// <summary>
        /// Creates a deep copy of this instance of PhotoTypeList.
        /// </summary>
        /// <returns>
        /// A new instance of PhotoTypeList.
        /// </returns>
        public PhotoTypeList Clone()
        {
            PhotoTypeList cl=new PhotoTypeList();

            if (null != m_PhotoType)
            {
                // A new array is built so that the copy can be resized on its own. The string
                // elements are shared.
                cl.PhotoType = new string[m_PhotoType.Length];
                for (int i = 0; i < m_PhotoType.Length; i++) 
                {
                    cl.PhotoType[i] = m_PhotoType[i];
                }
            }

            return cl;
        }

        /// <summary>
		/// <para>
		/// Determines whether the specified object is the value as this instance
		/// of PhotoTypeList.
		/// </para>
		/// </summary>
		/// <param name="obj">A reference to an PhotoTypeList.</param>
		/// <returns>
		/// <para>true if the specified object has the same value;</para>
		/// <para>otherwise, false.</para>
		/// </returns>
        public bool Equals(PhotoTypeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array on only one side is unequal, while two nulls are equal.
                    if (m_PhotoType == null && obj.PhotoType != null || m_PhotoType != null && obj.PhotoType == null)
                    {
                        return false;
                    }
                    if (m_PhotoType != null && obj.PhotoType != null)
                    {
                        // Lengths must match, and an empty array does not equal null.
                        if (m_PhotoType.Length != obj.PhotoType.Length)
                        {
                            return false;
                        }
                        // Elements are compared by position, so order matters.
                        for (int i = 0; i < m_PhotoType.Length; i++)
                        {
                            if (m_PhotoType[i] == null && obj.PhotoType[i] != null || m_PhotoType[i] != null && obj.PhotoType[i] == null)
                            {
                                return false;
                            }
                            if (m_PhotoType[i] != null && obj.PhotoType[i] != null && !obj.PhotoType[i].Equals(m_PhotoType[i]))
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
                return true;
            }

            return false;
        }

		/// <summary>
		/// Add to the end of <see cref="PhotoType"/>.
		/// </summary>
		/// <param name="target">The object to add to the end of <see cref="PhotoType"/></param>
		/// <returns>Returns list number.</returns>
        public int Add(string target)
        {
            if (null == m_PhotoType)
            {
                // A null list becomes empty before the append, so the first Add returns 0.
                m_PhotoType = new string[0];
            }

            // A new array one element longer is built on each call, for example from 2 entries to
            // 3.
            var list = new string[m_PhotoType.Length + 1];
            for (int i = 0; i < m_PhotoType.Length; i++)
            {
                if (null != m_PhotoType[i])
                {
                    list[i] = m_PhotoType[i];
                }
            }
            // The target is stored at the old length, and null is allowed.
            list[m_PhotoType.Length] = target;

            m_PhotoType = list;

            // Returns the new element's index: 2 when 2 entries existed before.
            return m_PhotoType.Length - 1;
        }

		/// <summary>Removes an instance of <see cref="PhotoType"/> list specified by the index.</summary>
		/// <param name="target">Index to specify an instance.</param>
        public void RemoveAt(int target)
        {
            // Nothing to remove from a null list.
            if (null == m_PhotoType)
            {
                return;
            }
            // An out-of-range index is ignored without an exception.
            if (0 > target || target >= m_PhotoType.Length)
            {
                return;
            }

            int count = 0;
            // The array shrinks by one. Length 3 with target 0 keeps entries 1 and 2 at positions
            // 0 and 1.
            var list = new string[m_PhotoType.Length - 1];

            for (int i = 0; i < m_PhotoType.Length; i++)
            {
                if (target != i)
                {
                    // Null entries stay null in their new slots, and count still advances.
                    if (null != m_PhotoType[i] && count < list.Length)
                    {
                        list[count] = m_PhotoType[i];
                    }
                    count++;
                }
            }
            // Removing the only element leaves an empty array.
            m_PhotoType = list;
        }

        /// <summary>
        /// Is attribute which PhotoType has. 
        /// </summary>
        public string ArraySize
        {
            // Returns the count as text, with "0" for a null list.
            get
            {
                if (null == m_PhotoType)
                {
                    return "0";
                }
                else
                {
                    return m_PhotoType.Length.ToString();
                }
            }
            // The setter ignores input, so the size always comes from the array.
            set {}
        }

        /// <summary>
        /// Is attribute which PhotoType has. 
        /// </summary>
        [System.Xml.Serialization.XmlElement("PhotoType")]
        public string[] PhotoType
        {
            // Returns the internal array without copying it.
            get
            {
                return m_PhotoType;
            }

            set
            {
                m_PhotoType = value;
            }
        }
    }

    /// <summary>
	/// A structure representing the DespeckleList.
	/// </summary>
    public class DespeckleList
    {
        /// <summary>
        /// The indicater for Despeckle. 
        /// </summary>
        private string[] m_Despeckle;
        /// <summary>
        /// Constructor methods.
        /// </summary>
        public DespeckleList()
        {
        }

        /// <summary>
        /// Creates a deep copy of this instance of DespeckleList.
        /// </summary>
        /// <returns>
        /// A new instance of DespeckleList.
        /// </returns>
        public DespeckleList Clone()
        {
            DespeckleList cl=new DespeckleList();

            if (null != m_Despeckle)
            {
                // A fresh array of the same length is created, and the strings are shared.
                cl.Despeckle = new string[m_Despeckle.Length];
                for (int i = 0; i < m_Despeckle.Length; i++) 
                {
                    cl.Despeckle[i] = m_Despeckle[i];
                }
            }

            return cl;
        }

        /// <summary>
		/// <para>
		/// Determines whether the specified object is the value as this instance
		/// of DespeckleList.
		/// </para>
		/// </summary>
		/// <param name="obj">A reference to an DespeckleList.</param>
		/// <returns>
		/// <para>true if the specified object has the same value;</para>
		/// <para>otherwise, false.</para>
		/// </returns>
        public bool Equals(DespeckleList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array on only one side is unequal.
                    if (m_Despeckle == null && obj.Despeckle != null || m_Despeckle != null && obj.Despeckle == null)
                    {
                        return false;
                    }
                    if (m_Despeckle != null && obj.Despeckle != null)
                    {
                        // Lengths must match, so null and empty differ.
                        if (m_Despeckle.Length != obj.Despeckle.Length)
                        {
                            return false;
                        }
                        // Elements are compared in order, position by position.
                        for (int i = 0; i < m_Despeckle.Length; i++)
                        {
                            if (m_Despeckle[i] == null && obj.Despeckle[i] != null || m_Despeckle[i] != null && obj.Despeckle[i] == null)
                            {
                                return false;
                            }
                            if (m_Despeckle[i] != null && obj.Despeckle[i] != null && !obj.Despeckle[i].Equals(m_Despeckle[i]))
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
                return true;
            }

            return false;
        }

		/// <summary>
		/// Add to the end of <see cref="Despeckle"/>.
		/// </summary>
		/// <param name="target">The object to add to the end of <see cref="Despeckle"/></param>
		/// <returns>Returns list number.</returns>
        public int Add(string target)
        {
            if (null == m_Despeckle)
            {
                // The first Add on a null list starts from an empty array.
                m_Despeckle = new string[0];
            }

            // Each call makes an array one element longer, for example from 1 entry to 2.
            var list = new string[m_Despeckle.Length + 1];
            for (int i = 0; i < m_Despeckle.Length; i++)
            {
                if (null != m_Despeckle[i])
                {
                    list[i] = m_Despeckle[i];
                }
            }
            // The value is appended at the old length, and null is accepted.
            list[m_Despeckle.Length] = target;

            m_Despeckle = list;

            // Returns the index of the new element.
            return m_Despeckle.Length - 1;
        }

		/// <summary>Removes an instance of <see cref="Despeckle"/> list specified by the index.</summary>
		/// <param name="target">Index to specify an instance.</param>
        public void RemoveAt(int target)
        {
            // A null list is left as is.
            if (null == m_Despeckle)
            {
                return;
            }
            // An invalid index returns silently.
            if (0 > target || target >= m_Despeckle.Length)
            {
                return;
            }

            int count = 0;
            // The result is one element shorter. Length 2 with target 1 keeps only entry 0.
            var list = new string[m_Despeckle.Length - 1];

            for (int i = 0; i < m_Despeckle.Length; i++)
            {
                if (target != i)
                {
                    // Null entries keep their places as null slots, since count advances either
                    // way.
                    if (null != m_Despeckle[i] && count < list.Length)
                    {
                        list[count] = m_Despeckle[i];
                    }
                    count++;
                }
            }
            // Removing the last element leaves an empty array, not null.
            m_Despeckle = list;
        }

        /// <summary>
        /// Is attribute which Despeckle has. 
        /// </summary>
        public string ArraySize
        {
            // Returns the count as text, with "0" for a null list.
            get
            {
                if (null == m_Despeckle)
                {
                    return "0";
                }
                else
                {
                    return m_Despeckle.Length.ToString();
                }
            }
            // Assignments are ignored, so the size always comes from the array.
            set {}
        }

        /// <summary>
        /// Is attribute which Despeckle has. 
        /// </summary>
        [System.Xml.Serialization.XmlElement("Despeckle")]
        public string[] Despeckle
        {
            // The internal array is returned directly, not a copy.
            get
            {
                return m_Despeckle;
            }

            set
            {
                m_Despeckle = value;
            }
        }
    }

    /// <summary>
	/// A structure representing the BackgroundRemovalInfo.
	/// </summary>
    public class BackgroundRemovalInfo
    {
        /// <summary>
        /// The indicater for BackgroundRemovalList. 
        /// </summary>
        private BackgroundRemovalList m_BackgroundRemovalList;

        /// <summary>
        /// The indicater for BackgroundRemovalLevel. 
        /// </summary>
        private string m_BackgroundRemovalLevel;

        /// <summary>
        /// The indicater for BackgroundRemovalTypeList. 
        /// </summary>
        private BackgroundRemovalTypeList m_BackgroundRemovalTypeList;

        /// <summary>
        /// Constructor methods.
        /// </summary>
        public BackgroundRemovalInfo()
        {
            // Both list members start null, and the level string defaults to null.
            m_BackgroundRemovalList = null;
            m_BackgroundRemovalTypeList = null;
        }

        /// <summary>
        /// Creates a deep copy of this instance of BackgroundRemovalInfo.
        /// </summary>
        /// <returns>
        /// A new instance of BackgroundRemovalInfo.
        /// </returns>
        public BackgroundRemovalInfo Clone()
        {
            var cl = new BackgroundRemovalInfo();
            // Each list is cloned only if present, so null stays null in the copy.
            if (null != m_BackgroundRemovalList)
            {
                cl.BackgroundRemovalList = m_BackgroundRemovalList.Clone();
            }
            // The level is a string and is shared by reference, which is safe because strings are
            // immutable.
            cl.BackgroundRemovalLevel = m_BackgroundRemovalLevel;
            if (null != m_BackgroundRemovalTypeList)
            {
                cl.BackgroundRemovalTypeList = m_BackgroundRemovalTypeList.Clone();
            }

            return cl;
        }

        /// <summary>
        /// <para>
        /// Determines whether the specified object is the value as this instance
        /// of BackgroundRemovalInfo.
        /// </para>
        /// </summary>
        /// <param name="obj">A reference to an BackgroundRemovalInfo.</param>
        /// <returns>
        /// <para>true if the specified object has the same value;</para>
        /// <para>otherwise, false.</para>
        /// </returns>
        public bool Equals(BackgroundRemovalInfo obj)
        {
            if (obj != null)
            {
                // Members are compared in declaration order, and the first mismatch returns false.
                if (m_BackgroundRemovalList == null && obj.BackgroundRemovalList != null || m_BackgroundRemovalList != null && obj.BackgroundRemovalList == null)
                {
                    return false;
                }
                if (m_BackgroundRemovalList != null && obj.BackgroundRemovalList != null && !obj.BackgroundRemovalList.Equals(m_BackgroundRemovalList))
                {
                    return false;
                }

                // The level is compared as text, case-sensitively.
                if (m_BackgroundRemovalLevel == null && obj.BackgroundRemovalLevel != null || m_BackgroundRemovalLevel != null && obj.BackgroundRemovalLevel == null)
                {
                    return false;
                }
                if (m_BackgroundRemovalLevel != null && obj.BackgroundRemovalLevel != null && !obj.BackgroundRemovalLevel.Equals(m_BackgroundRemovalLevel))
                {
                    return false;
                }

                if (m_BackgroundRemovalTypeList == null && obj.BackgroundRemovalTypeList != null || m_BackgroundRemovalTypeList != null && obj.BackgroundRemovalTypeList == null)
                {
                    return false;
                }
                if (m_BackgroundRemovalTypeList != null && obj.BackgroundRemovalTypeList != null && !obj.BackgroundRemovalTypeList.Equals(m_BackgroundRemovalTypeList))
                {
                    return false;
                }

                return true;
            }

            // A null argument is never equal.
            return false;
        }

        /// <summary>
        /// Is attribute which BackgroundRemovalList has. 
        /// </summary>
        public BackgroundRemovalList BackgroundRemovalList
        {
            get
            {
                return m_BackgroundRemovalList;
            }

            set
            {
                m_BackgroundRemovalList = value;
            }
        }

        /// <summary>
        /// Is attribute which BackgroundRemovalLevel has. 
        /// </summary>
        public string BackgroundRemovalLevel
        {
            get
            {
                return m_BackgroundRemovalLevel;
            }

            set
            {
                m_BackgroundRemovalLevel = value;
            }
        }

        /// <summary>
        /// Is attribute which BackgroundRemovalTypeList has. 
        /// </summary>
        public BackgroundRemovalTypeList BackgroundRemovalTypeList
        {
            get
            {
                return m_BackgroundRemovalTypeList;
            }

            set
            {
                m_BackgroundRemovalTypeList = value;
            }
        }
    }
}
