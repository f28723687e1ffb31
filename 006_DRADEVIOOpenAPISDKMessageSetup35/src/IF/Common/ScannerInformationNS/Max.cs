using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// This is the class of Max.
    /// </summary>
    public class Max
    {
        #region Constructor
        /// <summary>
        /// This is the constructor of Max.
        /// </summary> 
        public Max()
        {
        }
        #endregion

        #region -Public Methods-
        /// <summary>
        /// This method copy the class object.
        /// </summary>
        public Max Clone()
        {
            Max tObj = new Max();

            // X and Y are strings and are copied by reference, which is enough for immutable
            // values.
            tObj.X = m_X;
            tObj.Y = m_Y;

            return (tObj);
        }

        /// <summary>
        /// This method assay the class objects are equal or not
        /// </summary>
        public bool Equals(Max obj)
        {
            // A null argument always compares unequal. Both X and Y must match as text, so "210"
            // and "210.0" differ. Two nulls count as equal.
            if (obj != null)
            {
                if (this.m_X == null && obj.X != null ||
                    this.m_X != null && obj.X == null)
                {
                    return (false);
                }
                if (this.m_X != null && obj.X != null)
                {
                    if (!obj.X.Equals(this.m_X))
                    {
                        return (false);
                    }
                }
                if (this.m_Y == null && obj.Y != null ||
                    this.m_Y != null && obj.Y == null)
                {
                    return (false);
                }
                if (this.m_Y != null && obj.Y != null)
                {
                    if (!obj.Y.Equals(this.m_Y))
                    {
                        return (false);
                    }
                }
                return (true);
            }
            else
            {
                return (false);
            }
        }
        #endregion

        #region -Member-
        /// <summary>
        /// The width of image data scanned by 600dpi image processing. [mm]
        /// </summary>
        private string m_X;
        /// <summary>
        /// Y has no unit note of its own. Like X, it is held as text and is never parsed here.
        /// </summary>
        private string m_Y;
        #endregion

        #region -Properties-
        /// <summary>
        /// The width of image data scanned by 600dpi image processing. [mm]
        /// </summary> 
        public string X
        {
            get
            {
                return (m_X);
            }
            set
            {
                m_X = value;
            }
        }
        public string Y
        {
            get
            {
                return (m_Y);
            }
            set
            {
                m_Y = value;
            }
        }
        #endregion
    }
}
