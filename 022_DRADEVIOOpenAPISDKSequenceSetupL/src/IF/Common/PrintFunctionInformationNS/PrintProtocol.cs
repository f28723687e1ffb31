/*
 * Groups three optional references, a RawPortInfoList, an LprInfo and an IppInfo, and gives them a
 * member-wise Clone and a null-aware Equals. Either constructor may leave any of the three null.
 * Clone and Equals treat null as "absent" and call into a member's own Clone or Equals only when
 * that member is present. The properties read and replace the fields directly without copying, so
 * an object passed to a setter or to the parameter constructor stays shared with the caller until
 * Clone is used.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// PrintProtocol
    /// </summary>
    public class PrintProtocol
    {
        #region Variable
        /// <summary>
        /// Any of these three may be null at any time, and every method here checks for null before
        /// calling into them.
        /// </summary>
        private RawPortInfoList m_RawPortInfoList;
        private LprInfo m_LprInfo;
        private IppInfo m_IppInfo;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public PrintProtocol()
        {
            m_RawPortInfoList = null;
            m_LprInfo = null;
            m_IppInfo = null;
        }

        /// <summary>
        /// Constructor(parameter)
        /// </summary>
        public PrintProtocol(RawPortInfoList rawPortInfoList, LprInfo lprInfo, IppInfo ippInfo)
        {
            // The arguments are stored as given rather than cloned, so changes later made through
            // the caller's references are visible in this instance.
            this.m_RawPortInfoList = rawPortInfoList;
            this.m_LprInfo = lprInfo;
            this.m_IppInfo = ippInfo;
        }
        #endregion
        #region Clone method
        /// <summary>
        /// Starts from the parameterless constructor, so each member begins null. A member is
        /// filled only when the source member is present, and then with the object returned by that
        /// member's own Clone. A null member stays null in the copy, so Clone is never called on
        /// null.
        /// </summary>
        public PrintProtocol Clone()
        {
            PrintProtocol cloneInstance = new PrintProtocol();
            if(this.m_RawPortInfoList != null)
            {
                cloneInstance.RawPortInfoList = this.m_RawPortInfoList.Clone();
            }
            if(this.m_LprInfo != null)
            {
                cloneInstance.LprInfo = this.m_LprInfo.Clone();
            }
            if(this.m_IppInfo != null)
            {
                cloneInstance.IppInfo = this.m_IppInfo.Clone();
            }
            return cloneInstance;
        }

        #endregion
        #region Equals method

        /// <summary>
        /// Compare variables to a parameter class (PrintProtocol).
        /// </summary>
        /// <param name="obj">target</param>
        /// <returns>true : identical / false : differs</returns>
        public bool Equals(PrintProtocol obj)
        {
            // A null argument skips to the final false. Otherwise the members are checked in the
            // order RawPortInfoList, LprInfo, IppInfo, and the method returns false at the first
            // one that is present on only one side or whose Equals reports a difference. A member
            // that is null on both sides counts as matching, so two instances made by the
            // parameterless constructor are equal.
            if(obj != null)
            {
                if(this.m_RawPortInfoList == null && obj.RawPortInfoList != null || this.m_RawPortInfoList != null && obj.RawPortInfoList == null)
                {
                    return false;
                }
                if(this.m_RawPortInfoList != null && obj.RawPortInfoList != null && !obj.RawPortInfoList.Equals(this.m_RawPortInfoList))
                {
                    return false;
                }
                if(this.m_LprInfo == null && obj.LprInfo != null || this.m_LprInfo != null && obj.LprInfo == null)
                {
                    return false;
                }
                if(this.m_LprInfo != null && obj.LprInfo != null && !obj.LprInfo.Equals(this.m_LprInfo))
                {
                    return false;
                }
                if(this.m_IppInfo == null && obj.IppInfo != null || this.m_IppInfo != null && obj.IppInfo == null)
                {
                    return false;
                }
                if(this.m_IppInfo != null && obj.IppInfo != null && !obj.IppInfo.Equals(this.m_IppInfo))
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
        /// RawPortInfoList
        /// </summary>
        public RawPortInfoList RawPortInfoList
        {
            get
            {
                return m_RawPortInfoList;
            }
            set
            {
                this.m_RawPortInfoList = value;
            }
        }

        /// <summary>
        /// LprInfo
        /// </summary>
        public LprInfo LprInfo
        {
            get
            {
                return m_LprInfo;
            }
            set
            {
                this.m_LprInfo = value;
            }
        }

        /// <summary>
        /// IppInfo
        /// </summary>
        public IppInfo IppInfo
        {
            get
            {
                return m_IppInfo;
            }
            set
            {
                this.m_IppInfo = value;
            }
        }

        #endregion
    }

}
