/*
 * Collects four optional children: ScanSizeList, FixedFormSizeList, CustomSize and PhotoSizeList.
 * The constructor leaves all four null, and each may stay null independently of the others. Clone
 * builds a new instance and fills each set slot with the child's own Clone result, while Equals
 * checks the slots in the same order and returns false at the first slot where only one side is
 * set or the child's Equals reports a difference.
 */
using System;
using System.Xml.Serialization;
using CommonLibModule = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    public class ScanSizeInfo
    {
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ScanSizeList m_ScanSizeList;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FixedFormSizeList m_FixedFormSizeList;
        /// <summary>
        /// The four slots are independent: setting one, for example CustomSize, does not require or
        /// clear any other.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.CustomSize m_CustomSize;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PhotoSizeList m_PhotoSizeList;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanSizeInfo()
        {
            // Null is the unset state; a null slot stays null in clones and equals only another
            // null slot.
            m_ScanSizeList = null;
            m_FixedFormSizeList = null;
            m_CustomSize = null;
            m_PhotoSizeList = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ScanSizeInfo instance</returns>
        public ScanSizeInfo Clone()
        {
            ScanSizeInfo tmpObj = new ScanSizeInfo();
            // Each slot is tested before its Clone is called, since calling Clone on null would
            // throw; with only ScanSizeList set, the copy has only ScanSizeList set.
            if (m_ScanSizeList != null)
            {
                tmpObj.ScanSizeList = this.m_ScanSizeList.Clone();
            }
            if (m_FixedFormSizeList != null)
            {
                tmpObj.FixedFormSizeList = this.m_FixedFormSizeList.Clone();
            }
            if (m_CustomSize != null)
            {
                tmpObj.CustomSize = this.m_CustomSize.Clone();
            }
            if (m_PhotoSizeList != null)
            {
                tmpObj.PhotoSizeList = this.m_PhotoSizeList.Clone();
            }
            return tmpObj;
        }

        /// <summary>
        /// Value comparison method.
        /// </summary>
        /// <param name="obj">Target ScanSizeInfo instance</param>
        /// <returns>Matched : true, Not matched : false</returns>
        public bool Equals(ScanSizeInfo obj)
        {
            // A null argument returns false before any slot is compared.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                // Per slot: both null passes, exactly one null fails, and both set defers to the
                // child's Equals with the argument's child as receiver.
                if ((this.m_ScanSizeList == null && obj.ScanSizeList != null)
                    || (this.m_ScanSizeList != null && obj.ScanSizeList == null))
                {
                    return false;
                }
                if (this.m_ScanSizeList != null && obj.ScanSizeList != null)
                {
                    if (!obj.ScanSizeList.Equals(this.m_ScanSizeList))
                    {
                        return false;
                    }
                }

                if ((this.m_FixedFormSizeList == null && obj.FixedFormSizeList != null)
                    || (this.m_FixedFormSizeList != null && obj.FixedFormSizeList == null))
                {
                    return false;
                }
                if (this.m_FixedFormSizeList != null && obj.FixedFormSizeList != null)
                {
                    if (!obj.FixedFormSizeList.Equals(this.m_FixedFormSizeList))
                    {
                        return false;
                    }
                }

                if ((this.m_CustomSize == null && obj.CustomSize != null)
                    || (this.m_CustomSize != null && obj.CustomSize == null))
                {
                    return false;
                }
                if (this.m_CustomSize != null && obj.CustomSize != null)
                {
                    // CustomSize is compared as a whole through its own Equals; this method does
                    // not look inside it.
                    if (!obj.CustomSize.Equals(this.m_CustomSize))
                    {
                        return false;
                    }
                }

                // PhotoSizeList is checked last, so it only decides the result once the three
                // earlier slots have matched.
                if ((this.m_PhotoSizeList == null && obj.PhotoSizeList != null)
                    || (this.m_PhotoSizeList != null && obj.PhotoSizeList == null))
                {
                    return false;
                }
                if (this.m_PhotoSizeList != null && obj.PhotoSizeList != null)
                {
                    if (!obj.PhotoSizeList.Equals(this.m_PhotoSizeList))
                    {
                        return false;
                    }
                }
            }
            // Reached only when all four slots passed; two freshly constructed instances compare
            // equal.
            return true;
        }

        //ScanSizeList
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ScanSizeList ScanSizeList
        {
            get
            {
                return m_ScanSizeList;
            }
            set
            {
                // Setters store the given reference without copying, so later changes made through
                // the caller's reference show up here.
                m_ScanSizeList = value;
            }
        }
        //FixedFormSizeList
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FixedFormSizeList FixedFormSizeList
        {
            get
            {
                return m_FixedFormSizeList;
            }
            set
            {
                m_FixedFormSizeList = value;
            }
        }
        //CustomSize
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.CustomSize CustomSize
        {
            get
            {
                return m_CustomSize;
            }
            set
            {
                // Assigning null clears the slot; nothing here validates or rejects a value.
                m_CustomSize = value;
            }
        }
        //PhotoSizeList
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PhotoSizeList PhotoSizeList
        {
            get
            {
                return m_PhotoSizeList;
            }
            set
            {
                m_PhotoSizeList = value;
            }
        }
    }
}
