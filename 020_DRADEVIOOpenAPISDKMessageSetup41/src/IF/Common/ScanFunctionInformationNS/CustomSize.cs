using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Provides Common.ScanFunctionInformation.CustomSize
    /// </summary>
    public class CustomSize
    {
        /// <summary>
        /// Provides the max size of document.
        /// </summary>
        private CustomSizeMax m_Max;

        /// <summary>
        /// Provides the min size of document.
        /// </summary>
        private CustomSizeMin m_Min;

        /// <summary>
        /// Initializes a new instance of the CustomSize class.
        /// </summary>
        public CustomSize()
        {
            this.m_Max = null;
            this.m_Min = null;

        }

        /// <summary>
        /// Create a imagmemored copy of the CustomSize class instance.
        /// </summary>
        /// <returns>Perfect copy of the CustomSize class instance.</returns>
        public CustomSize Clone()
        {
            // Max and Min are copied deeply and on their own, so either one may be missing in the
            // copy.
            CustomSize cloneObj = new CustomSize();

            if (this.m_Max != null)
            {
                cloneObj.Max = this.m_Max.Clone();
            }
            if (this.m_Min != null)
            {
                cloneObj.Min = this.m_Min.Clone();
            }

            return cloneObj;
        }

        /// <summary>
        /// Compare to object value of equivalence. 
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Call result.
        /// true:Equivalence,false:Nonequivalence</returns>
        public bool Equals(CustomSize obj)
        {
            // A null argument never compares equal.
            if (obj != null)
            {
                // Max and Min must each be null on both sides or equal by their own Equals. No
                // check is made here that Min is not greater than Max.
                if ((this.m_Max == null && obj.Max != null) ||
                    (this.m_Max != null && obj.Max == null))
                {
                    return false;
                }
                else if (this.m_Max != null && obj.Max != null)
                {
                    if (!obj.Max.Equals(this.m_Max))
                    {
                        return false;
                    }
                }
                if ((this.m_Min == null && obj.Min != null) ||
                    (this.m_Min != null && obj.Min == null))
                {
                    return false;
                }
                else if (this.m_Min != null && obj.Min != null)
                {
                    if (!obj.Min.Equals(this.m_Min))
                    {
                        return false;
                    }
                }


            }
            else
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Provides The max size of the document.
        /// </summary>
        public CustomSizeMax Max
        {
            get
            {
                return this.m_Max;
            }
            set
            {
                this.m_Max = value;
            }
        }

        /// <summary>
        /// Provides The min size of the document.
        /// </summary>
        public CustomSizeMin Min
        {
            get
            {
                return this.m_Min;
            }
            set
            {
                this.m_Min = value;
            }
        }
    }
}
