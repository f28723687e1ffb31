/*
 * Holds fixed form size strings in one array written as repeated FixedFormSize elements. ArraySize
 * gives the array's length as text, and Clone produces a copy that owns a separate array. Entries
 * are stored, cloned and serialized exactly as assigned.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Schema type : ScanFunctionInformation.FixedFormSizeList
    /// </summary>
    public class FixedFormSizeList
    {
        #region

        /// <summary>
        /// Fixed form size (format) list
        /// </summary>
        private String[] m_FixedFormSize;

        #endregion

        #region

        /// <summary>
        /// Default Constructor
        /// </summary>
        public FixedFormSizeList()
        {
        }

        #endregion

        #region 

        /// <summary>
        /// Clone FixedFormSizeList
        /// </summary>
        public FixedFormSizeList Clone()
        {
            FixedFormSizeList target = new FixedFormSizeList();

            if(m_FixedFormSize != null)
            {
                // A fresh array of equal length, filled index by index, keeps the two objects from
                // sharing storage. For an empty source array the loop does not run, and the clone
                // gets an empty array that is not null.
                target.FixedFormSize = new String[m_FixedFormSize.Length];
                for(Int32 i=0; i < m_FixedFormSize.Length; i++)
                {
                    target.FixedFormSize[i] = m_FixedFormSize[i];
                }
            }

            return target;
        }

        #endregion


        #region 

        /// <summary>
        /// Array size of FixedFormSize list.
        /// </summary>
        public String ArraySize
        {
            get
            {
                // The null check keeps ArraySize usable before FixedFormSize is assigned, and it
                // reports "0" in that case.
                if(m_FixedFormSize == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_FixedFormSize.Length.ToString();
                }
            }

            set { }
        }

        #endregion

        #region 

        /// <summary>
        /// Fixed form size (format) list
        /// </summary>
        [XmlElement("FixedFormSize")]
        public String[] FixedFormSize
        {
            get { return this.m_FixedFormSize; }
            set { this.m_FixedFormSize = value; }
        }

        #endregion

    }
}
