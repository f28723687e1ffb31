/*
 * Bundles five optional child settings: BookOriginalValueList, OutputMethodList,
 * OpeningMethodList, FrameEraseSetting and CenterErase. The constructor leaves all five null, and
 * any of them may remain null. Clone creates a new instance and fills each set slot with the
 * child's own Clone result, leaving unset slots null. Equals visits the slots in that same order
 * and returns false at the first slot where only one side is set or the child's Equals reports a
 * difference.
 */
using System;
using System.Xml.Serialization;
using CommonLibModule = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    public class BookOriginal
    {
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.BookOriginalValueList m_BookOriginalValueList;
        /// <summary>
        /// Held under the property name OutputMethodList although its type is
        /// BookOriginalOutputMethodList; Clone and Equals reach it through that property name.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.BookOriginalOutputMethodList m_OutputMethodList;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.OpeningMethodList m_OpeningMethodList;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FrameEraseSetting m_FrameEraseSetting;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.CenterErase m_CenterErase;

        /// <summary>
        /// Constructor
        /// </summary>
        public BookOriginal()
        {
            // Setting the fields to null here matches their default; a null slot is carried into
            // clones as null and only equals another null slot.
            m_BookOriginalValueList = null;
            m_OutputMethodList = null;
            m_OpeningMethodList = null;
            m_FrameEraseSetting = null;
            m_CenterErase = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>BookOriginal instance</returns>
        public BookOriginal Clone()
        {
            BookOriginal tmpObj = new BookOriginal();
            // Each slot is tested before its Clone is called, since calling Clone on a null child
            // would throw. An instance with only CenterErase set clones to one with only
            // CenterErase set.
            if (m_BookOriginalValueList != null)
            {
                tmpObj.BookOriginalValueList = this.m_BookOriginalValueList.Clone();
            }
            if (m_OutputMethodList != null)
            {
                tmpObj.OutputMethodList = this.m_OutputMethodList.Clone();
            }
            if (m_OpeningMethodList != null)
            {
                tmpObj.OpeningMethodList = this.m_OpeningMethodList.Clone();
            }
            if (m_FrameEraseSetting != null)
            {
                tmpObj.FrameEraseSetting = this.m_FrameEraseSetting.Clone();
            }
            if (m_CenterErase != null)
            {
                tmpObj.CenterErase = this.m_CenterErase.Clone();
            }
            return tmpObj;
        }

        /// <summary>
        /// Value comparison method.
        /// </summary>
        /// <param name="obj">Target BookOriginal instance</param>
        /// <returns>Matched : true, Not matched : false</returns>
        public bool Equals(BookOriginal obj)
        {
            // A null argument returns false before any slot is compared.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                // Per slot: both null passes, exactly one null fails, and both set defers to the
                // child's Equals. The argument's child is the receiver, so that child type's
                // Equals decides what counts as a match.
                if ((this.m_BookOriginalValueList == null && obj.BookOriginalValueList != null)
                    || (this.m_BookOriginalValueList != null && obj.BookOriginalValueList == null))
                {
                    return false;
                }
                if (this.m_BookOriginalValueList != null && obj.BookOriginalValueList != null)
                {
                    if (!obj.BookOriginalValueList.Equals(this.m_BookOriginalValueList))
                    {
                        return false;
                    }
                }

                // The order of the checks decides which slot is examined first but not the
                // outcome, since every slot must pass for true.
                if ((this.m_OutputMethodList == null && obj.OutputMethodList != null)
                    || (this.m_OutputMethodList != null && obj.OutputMethodList == null))
                {
                    return false;
                }
                if (this.m_OutputMethodList != null && obj.OutputMethodList != null)
                {
                    if (!obj.OutputMethodList.Equals(this.m_OutputMethodList))
                    {
                        return false;
                    }
                }

                if ((this.m_OpeningMethodList == null && obj.OpeningMethodList != null)
                    || (this.m_OpeningMethodList != null && obj.OpeningMethodList == null))
                {
                    return false;
                }
                if (this.m_OpeningMethodList != null && obj.OpeningMethodList != null)
                {
                    if (!obj.OpeningMethodList.Equals(this.m_OpeningMethodList))
                    {
                        return false;
                    }
                }

                if ((this.m_FrameEraseSetting == null && obj.FrameEraseSetting != null)
                    || (this.m_FrameEraseSetting != null && obj.FrameEraseSetting == null))
                {
                    return false;
                }
                if (this.m_FrameEraseSetting != null && obj.FrameEraseSetting != null)
                {
                    if (!obj.FrameEraseSetting.Equals(this.m_FrameEraseSetting))
                    {
                        return false;
                    }
                }

                // CenterErase is the last slot checked, so a mismatch here is only reported after
                // the four earlier slots have all passed.
                if ((this.m_CenterErase == null && obj.CenterErase != null)
                    || (this.m_CenterErase != null && obj.CenterErase == null))
                {
                    return false;
                }
                if (this.m_CenterErase != null && obj.CenterErase != null)
                {
                    if (!obj.CenterErase.Equals(this.m_CenterErase))
                    {
                        return false;
                    }
                }
            }
            // Reached only when all five slots passed; two freshly constructed instances compare
            // equal.
            return true;
        }

        //BookOriginalValueList
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.BookOriginalValueList BookOriginalValueList
        {
            get
            {
                return m_BookOriginalValueList;
            }
            set
            {
                // Setters keep the assigned reference without copying, so the caller and this
                // object share the child, and later edits to it are visible here and in Equals
                // results.
                m_BookOriginalValueList = value;
            }
        }
        //OutputMethodList
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.BookOriginalOutputMethodList OutputMethodList
        {
            get
            {
                return m_OutputMethodList;
            }
            set
            {
                // Assigning null clears the slot; nothing here validates or rejects the value.
                m_OutputMethodList = value;
            }
        }
        //OpeningMethodList
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.OpeningMethodList OpeningMethodList
        {
            get
            {
                return m_OpeningMethodList;
            }
            set
            {
                m_OpeningMethodList = value;
            }
        }
        //FrameEraseSetting
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FrameEraseSetting FrameEraseSetting
        {
            get
            {
                return m_FrameEraseSetting;
            }
            // Nothing ties the five slots together: any subset may be set, and setting one does
            // not change another.
            set
            {
                m_FrameEraseSetting = value;
            }
        }
        //CenterErase
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.CenterErase CenterErase
        {
            get
            {
                return m_CenterErase;
            }
            set
            {
                m_CenterErase = value;
            }
        }
    }
}
