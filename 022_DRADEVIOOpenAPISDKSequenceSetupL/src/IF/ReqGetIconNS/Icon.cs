/*
 * Holds one optional string, No, set through the property or the one-argument constructor, with a
 * Clone that copies it to a new instance and an Equals that compares it null-aware and ordinally.
 */
using System;
using System.Xml.Serialization;
using CommonLibModule = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS
{
    public class Icon
    {
        private string m_No;

        /// <summary>
        /// Constructor
        /// </summary>
        public Icon()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="no">no</param>
        public Icon(string no)
        {
            // Stored unchanged; passing null gives the same state as the parameterless
            // constructor.
            m_No = no;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Icon instance</returns>
        public Icon Clone()
        {
            Icon tmpObj = new Icon();
            tmpObj.No = this.m_No;
            return tmpObj;
        }

        /// <summary>
        /// Value comparison method.
        /// </summary>
        /// <param name="obj">Target Icon instance</param>
        /// <returns>Matched : true, Not matched : false</returns>
        public bool Equals(Icon obj)
        {
            // A null argument returns false, while two instances whose No is null compare equal.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if ((this.m_No == null && obj.No != null)
                    || (this.m_No != null && obj.No == null))
                {
                    return false;
                }
                if (this.m_No != null && obj.No != null)
                {
                    // Case-sensitive ordinal comparison: "1" and "01" are not equal because
                    // nothing is parsed.
                    if (!obj.No.Equals(this.m_No))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// No
        /// </summary>
        public string No
        {
            get
            {
                return m_No;
            }
            set
            {
                // No format or range check is made on assignment.
                this.m_No = value;
            }
        }
    }
}
