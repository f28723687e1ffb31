/*
 * Maintains an array of FunctionVersion objects, from the Common FunctionVersionNS namespace, that
 * XmlSerializer writes as repeated FunctionVersion elements. It provides index-based Add and
 * RemoveAt, an element-wise Clone and Equals, and a count as text. Unlike the string lists, every
 * stored element passes through FunctionVersion.Clone: Clone copies each element, Add copies the
 * existing elements and the new one, and RemoveAt copies the survivors. After any Add or RemoveAt,
 * both the array and every element are new objects. References obtained earlier through the
 * FunctionVersion property no longer point at what the list holds.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Receive Function Version List
    /// </summary>
    public class ReceiveFunctionVersionList
    {
        /// <summary>
        /// Null until the first Add or an assignment through FunctionVersion, and distinct in
        /// Equals from an empty array.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion[] m_FunctionVersion;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReceiveFunctionVersionList()
        {
            // Starts with no array, so ArraySize reports "0" and RemoveAt returns at once.
            m_FunctionVersion = null;
        }

        #region Clone method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ReceiveFunctionVersionList class deep copy instance</returns>
        public ReceiveFunctionVersionList Clone()
        {
            // Null slots stay null in the copy, and every other slot receives the object returned
            // by that element's Clone. The copy does not hold the same element instances as the
            // original.
            ReceiveFunctionVersionList cln = new ReceiveFunctionVersionList();
            if(m_FunctionVersion != null)
            {
                cln.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion[m_FunctionVersion.Length];
                for(int i = 0; i < m_FunctionVersion.Length; i++)
                {
                    if(m_FunctionVersion[i] != null)
                    {
                        cln.FunctionVersion[i] = m_FunctionVersion[i].Clone();
                    }
                }
            }
            return cln;
        }

        #endregion
        #region Equals method

        /// <summary>
        /// Compare variables to a parameter class (ReceiveFunctionVersionList).
        /// </summary>
        /// <param name="obj">target</param>
        /// <returns>true : identical / false : differs</returns>
        public bool Equals(ReceiveFunctionVersionList obj)
        {
            // Arrays must both be null, or both present with the same length. Each position must
            // then be null on both sides or equal by FunctionVersion.Equals, called on the
            // argument's element. Order matters, since elements are compared by index, and a null
            // argument returns false.
            if(obj != null)
            {
                if(obj != null)
                {
                    if(m_FunctionVersion == null && obj.FunctionVersion != null || m_FunctionVersion != null && obj.FunctionVersion == null)
                    {
                        return false;
                    }
                    if(m_FunctionVersion != null && obj.FunctionVersion != null)
                    {
                        if(m_FunctionVersion.Length != obj.FunctionVersion.Length)
                        {
                            return false;
                        }
                        for(int i = 0; i < m_FunctionVersion.Length; i++)
                        {
                            if(m_FunctionVersion[i] == null && obj.FunctionVersion[i] != null || m_FunctionVersion[i] != null && obj.FunctionVersion[i] == null)
                            {
                                return false;
                            }
                            if(m_FunctionVersion[i] != null && obj.FunctionVersion[i] != null && !obj.FunctionVersion[i].Equals(m_FunctionVersion[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
                return true;
            }
            return false;
        }

        #endregion

        #region Add method
        /// <summary>
        /// Add FunctionVersion
        /// </summary>
        public int Add(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion target)
        {
            // The returned index is the old length: 0 when the list had no array, or 3 when it
            // held three elements. Each call re-clones all existing non-null elements, so growing
            // to n elements one at a time performs about n²/2 element clones.
            if(m_FunctionVersion == null)
            {
                m_FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion[0];
            }
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion[] wk = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion[m_FunctionVersion.Length + 1];
            for(int i = 0; i < m_FunctionVersion.Length; i++)
            {
                if(m_FunctionVersion[i] != null)
                {
                    wk[i] = m_FunctionVersion[i].Clone();
                }
            }
            // target must not be null, because its Clone is called unconditionally. The list keeps
            // the clone rather than the caller's object, so later changes to target are not
            // reflected here.
            wk[m_FunctionVersion.Length] = target.Clone();
            m_FunctionVersion = wk;
            return m_FunctionVersion.Length - 1;
        }

        #endregion

        #region RemoveAt method
        /// <summary>
        /// Delete FunctionVersion
        /// </summary>
        public void RemoveAt(int target)
        {
            // A null array, or an index that is negative or not below Length, leaves the list
            // unchanged without error. Otherwise the elements after the index move down by one.
            // Removing index 1 of three keeps the old 0 and 2 as new 0 and 1.
            if(m_FunctionVersion == null)
            {
                return;
            }
            if(target < 0 || target >= m_FunctionVersion.Length)
            {
                return;
            }
            int cnt = 0;
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion[] wk = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion[m_FunctionVersion.Length - 1];
            for(int i = 0; i < m_FunctionVersion.Length; i++)
            {
                if(target == i)
                {
                    continue;
                }
                if(m_FunctionVersion[i] != null && cnt < wk.Length)
                {
                    // Surviving elements are stored as clones, so element references read before
                    // this call are not the ones held afterwards.
                    wk[cnt] = m_FunctionVersion[i].Clone();
                }
                cnt++;
            }
            m_FunctionVersion = wk;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Array Size
        /// </summary>
        public string ArraySize
        {
            // Gives "0" when no array exists; otherwise gives the slot count, which includes null
            // slots.
            get
            {
                if(m_FunctionVersion == null)
                {
                    return "0";
                }
                return this.m_FunctionVersion.Length.ToString();
            }
            // Assigned values are discarded, so the count always comes from the array.
            set
            {
            }
        }

        /// <summary>
        /// Function Version
        /// </summary>
        [XmlElement("FunctionVersion")]
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion[] FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }
            // Stores the caller's array and its elements as they are, without cloning. Until the
            // next Add or RemoveAt replaces them, changes the caller makes to those objects are
            // seen by this list.
            set
            {
                this.m_FunctionVersion = value;
            }
        }

        #endregion

    }

}
