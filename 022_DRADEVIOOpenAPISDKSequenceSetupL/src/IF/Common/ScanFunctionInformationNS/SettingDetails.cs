/*
 * Bundles four optional list objects, a MixedOriginalList, a ThinPaperOriginalList, a
 * ZFoldedOriginalList and a LongOriginalList, into one setting. It also offers a Clone that copies
 * each present list through that list's own Clone and an Equals that delegates to each list's
 * Equals. A list left null means that setting is absent. Equals treats "both null" as matching and
 * "one null" as a difference. The properties store and return the list objects directly, so a list
 * assigned to a property stays shared with its source until Clone is called.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// SettingDetails
    /// </summary>
    public class SettingDetails
    {
        #region Variable
        /// <summary>
        /// Each of these four may be null, and Clone and Equals check each one before calling into
        /// it.
        /// </summary>
        private MixedOriginalList m_MixedOriginalList;
        private ThinPaperOriginalList m_ThinPaperOriginalList;
        private ZFoldedOriginalList m_ZFoldedOriginalList;
        private LongOriginalList m_LongOriginalList;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SettingDetails()
        {
            // Starts with all four lists absent, which matches the state Equals treats as equal
            // between two new instances.
            m_MixedOriginalList = null;
            m_ThinPaperOriginalList = null;
            m_ZFoldedOriginalList = null;
            m_LongOriginalList = null;
        }
        #endregion

        #region Clone method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>SettingDetails class deep copy instance</returns>
        public SettingDetails Clone()
        {
            // Each present list is replaced in the copy by the object its own Clone returns, and
            // each absent list stays null. For the ZFoldedOriginalList member, that Clone gives
            // the copy its own string array, so adding to one instance's list does not change the
            // other.
            SettingDetails cln = new SettingDetails();
            if(m_MixedOriginalList != null)
            {
                cln.MixedOriginalList = m_MixedOriginalList.Clone();
            }
            if(m_ThinPaperOriginalList != null)
            {
                cln.ThinPaperOriginalList = m_ThinPaperOriginalList.Clone();
            }
            if(m_ZFoldedOriginalList != null)
            {
                cln.ZFoldedOriginalList = m_ZFoldedOriginalList.Clone();
            }
            if(m_LongOriginalList != null)
            {
                cln.LongOriginalList = m_LongOriginalList.Clone();
            }
            return cln;
        }

        #endregion
        #region Equals method

        /// <summary>
        /// Compare variables to a parameter class (SettingDetails).
        /// </summary>
        /// <param name="obj">target</param>
        /// <returns>true : identical / false : differs</returns>
        public bool Equals(SettingDetails obj)
        {
            // A null argument returns false. The four members are then checked in the order Mixed,
            // ThinPaper, ZFolded, Long, and the method returns false at the first member that is
            // null on one side only or whose Equals reports a difference. For ZFoldedOriginalList,
            // a null list and a list holding an empty array are different, so an emptied list does
            // not match an absent one.
            if(obj != null)
            {
                if(m_MixedOriginalList == null && obj.MixedOriginalList != null || m_MixedOriginalList != null && obj.MixedOriginalList == null)
                {
                    return false;
                }
                if(m_MixedOriginalList != null && obj.MixedOriginalList != null && !obj.MixedOriginalList.Equals(m_MixedOriginalList))
                {
                    return false;
                }
                if(m_ThinPaperOriginalList == null && obj.ThinPaperOriginalList != null || m_ThinPaperOriginalList != null && obj.ThinPaperOriginalList == null)
                {
                    return false;
                }
                if(m_ThinPaperOriginalList != null && obj.ThinPaperOriginalList != null && !obj.ThinPaperOriginalList.Equals(m_ThinPaperOriginalList))
                {
                    return false;
                }
                if(m_ZFoldedOriginalList == null && obj.ZFoldedOriginalList != null || m_ZFoldedOriginalList != null && obj.ZFoldedOriginalList == null)
                {
                    return false;
                }
                if(m_ZFoldedOriginalList != null && obj.ZFoldedOriginalList != null && !obj.ZFoldedOriginalList.Equals(m_ZFoldedOriginalList))
                {
                    return false;
                }
                if(m_LongOriginalList == null && obj.LongOriginalList != null || m_LongOriginalList != null && obj.LongOriginalList == null)
                {
                    return false;
                }
                if(m_LongOriginalList != null && obj.LongOriginalList != null && !obj.LongOriginalList.Equals(m_LongOriginalList))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        #endregion
        #region Properties
        /// <summary>
        /// MixedOriginalList
        /// </summary>
        public MixedOriginalList MixedOriginalList
        {
            get
            {
                return m_MixedOriginalList;
            }
            // Stores the given object itself, which may be null to mark the list as absent.
            set
            {
                this.m_MixedOriginalList = value;
            }
        }

        /// <summary>
        /// ThinPaperOriginalList
        /// </summary>
        public ThinPaperOriginalList ThinPaperOriginalList
        {
            get
            {
                return m_ThinPaperOriginalList;
            }
            set
            {
                this.m_ThinPaperOriginalList = value;
            }
        }

        /// <summary>
        /// ZFoldedOriginalList
        /// </summary>
        public ZFoldedOriginalList ZFoldedOriginalList
        {
            get
            {
                return m_ZFoldedOriginalList;
            }
            set
            {
                this.m_ZFoldedOriginalList = value;
            }
        }

        /// <summary>
        /// LongOriginalList
        /// </summary>
        public LongOriginalList LongOriginalList
        {
            get
            {
                return m_LongOriginalList;
            }
            set
            {
                this.m_LongOriginalList = value;
            }
        }

        #endregion
    }

}
