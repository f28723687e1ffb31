/*
 * Keeps an array of raw port entries that XmlSerializer can read and write, and provides cloning,
 * comparison, append and remove-by-index on it. Add and RemoveAt never resize in place: each
 * builds a new array of cloned entries and replaces the field, so an array obtained earlier from
 * RawPortInfo no longer reflects the list. Null slots are allowed, and Clone, Equals, Add and
 * RemoveAt all keep them as null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    public class RawPortInfoList
    {
        #region member

        private RawPortInfo[] m_RawPortInfo;

        #endregion member


        #region constructor
        public RawPortInfoList()
        {
            this.m_RawPortInfo = null;
        }

        public RawPortInfoList(RawPortInfo[] rawPortInfo)
        {
            m_RawPortInfo = rawPortInfo;
        }
        #endregion constructor


        #region public method
        /// <summary>
        /// Builds an array of the same length and clones each entry. A null field gives a copy with
        /// a null array, and a null slot stays null.
        /// </summary>
        public RawPortInfoList Clone()
        {  
            RawPortInfoList obj = new RawPortInfoList();
            if (this.m_RawPortInfo != null)
            {
                obj.RawPortInfo = new RawPortInfo[this.m_RawPortInfo.Length];
                for (int i = 0; i < this.m_RawPortInfo.Length; ++i)
                {
                    if (this.m_RawPortInfo[i] != null)
                        obj.RawPortInfo[i] = this.m_RawPortInfo[i].Clone();
                }
            }
            return obj;
        }

        /// <summary>
        /// The do/while(false) lets any failed check break straight to the return. A break inside
        /// the for loop leaves only the loop, but ret is already false by then. The arrays must
        /// have the same length and match slot by slot, with two null slots counting as equal.
        /// </summary>
        public bool Equals(RawPortInfoList obj)
        {
            bool ret = false;;
            if(obj != null)
            {
                ret = true;
                do
                {
                    if ((this.m_RawPortInfo == null && obj.RawPortInfo != null) || (this.m_RawPortInfo != null && obj.RawPortInfo == null))
                    {
                        ret = false;
                        break;
                    }
                    if (this.m_RawPortInfo != null && obj.RawPortInfo != null)
                    {
                        if (this.m_RawPortInfo.Length != obj.RawPortInfo.Length)
                        {
                            ret = false;
                            break;
                        }
                        for (int i = 0 ; i < this.m_RawPortInfo.Length ; i++)
            		    {
                            if ((this.m_RawPortInfo[i] == null && obj.RawPortInfo[i] != null) || (this.m_RawPortInfo[i] != null && obj.RawPortInfo[i] == null))	
                            {
                               ret = false;
                               break;
                            }
                            if (this.m_RawPortInfo[i] != null && obj.RawPortInfo[i] != null && obj.RawPortInfo[i].Equals(this.m_RawPortInfo[i]) == false)
                            {
                                ret = false;
                                break;
                            }
                        }
                    }
                }
                while(false);
            }
            return ret;
        }


        /// <summary>
        /// Appends a clone of target and returns its index: with two entries, the new array has
        /// length 3 and the method returns 2. A null target makes target.Clone() throw before the
        /// field is replaced.
        /// </summary>
        public int Add(RawPortInfo target)
        {
            if (this.m_RawPortInfo == null)
            {
                this.m_RawPortInfo = new RawPortInfo[0];
            }
            RawPortInfo[] dest = new RawPortInfo[this.m_RawPortInfo.Length + 1];
            for(int i = 0; i < this.m_RawPortInfo.Length; ++i)
            {
                if (this.m_RawPortInfo[i] != null)
                    dest[i] = this.m_RawPortInfo[i].Clone();
            }
            dest[this.m_RawPortInfo.Length] = target.Clone();
            this.m_RawPortInfo = dest;
            return (this.m_RawPortInfo.Length - 1);
        }

        /// <summary>
        /// A null array or an index outside the array is ignored. Removing index 1 from three
        /// entries clones entries 0 and 2 into a new array of length 2.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_RawPortInfo == null)
                return;
            if (target < 0 || target >= this.m_RawPortInfo.Length)
                return;
            int count = 0;
            RawPortInfo[] dest = new RawPortInfo[this.m_RawPortInfo.Length - 1];
            for (int i = 0; i < this.m_RawPortInfo.Length; ++i)
            {
                if (target != i)
                {
                    if (this.m_RawPortInfo[i] != null && count < dest.Length)
                        dest[count] = this.m_RawPortInfo[i].Clone();
                    count++;
                }
            }
            this.m_RawPortInfo = dest;
        }
        #endregion public method


        #region property
        /// <summary>
        /// Reports the count as text, "0" for a null array. The setter discards any value, so a
        /// deserialized ArraySize has no effect on the array.
        /// </summary>
        public string ArraySize
        {
            get 
            {
                if (this.m_RawPortInfo == null)
                    return "0";
                return this.m_RawPortInfo.Length.ToString();
            }
            set
            { }
        }

        /// <summary>
        /// With no wrapper element, XmlSerializer writes each entry as a repeated RawPortInfo
        /// element and reads them back into this array.
        /// </summary>
        [XmlElement("RawPortInfo")]
        public RawPortInfo[] RawPortInfo
        {
            get { return m_RawPortInfo; }
            set { m_RawPortInfo = value; }
        }

        #endregion
    }
}
