/*
 * Maintains an ordered list of SpecialAddressAccount objects in an array, which XML serialization
 * writes as repeated SpecialAddressAccount elements. Add and RemoveAt rebuild the array and clone
 * every element they keep. After either call the list holds fresh copies, so references taken
 * earlier from the SpecialAddressAccount property point to objects no longer in the list. Clone
 * and Equals delegate per element to SpecialAddressAccount.Clone and SpecialAddressAccount.Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS
{
    public class SpecialAddressAccountList
    {
        private SpecialAddressAccount[] m_SpecialAddressAccount;

        public SpecialAddressAccountList()
        {
            this.m_SpecialAddressAccount = null;
        }

        /// <summary>
        /// Keeps the caller's array itself, so writes through the caller's reference change this
        /// list until the first Add or RemoveAt replaces the array.
        /// </summary>
        public SpecialAddressAccountList(SpecialAddressAccount[] specialAddressAccount)
        {
            this.m_SpecialAddressAccount = specialAddressAccount;
        }

        /// <summary>
        /// Builds an array of the same length and fills each non-null slot with that element's own
        /// Clone; null slots remain null.
        /// </summary>
        public SpecialAddressAccountList Clone()
        {
            SpecialAddressAccountList ret = new SpecialAddressAccountList();
            if (this.m_SpecialAddressAccount != null)
            {
                ret.SpecialAddressAccount = new SpecialAddressAccount[this.m_SpecialAddressAccount.Length];
                for (int i = 0; i < this.m_SpecialAddressAccount.Length; i++)
                {
                    if (this.m_SpecialAddressAccount[i] != null)
                    {
                        ret.SpecialAddressAccount[i] = this.m_SpecialAddressAccount[i].Clone();
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns true only when both arrays are null, or when both have the same length and every
        /// index holds either two nulls or two elements that SpecialAddressAccount.Equals reports
        /// equal. A null argument returns false.
        /// </summary>
        public bool Equals(SpecialAddressAccountList obj)
        {
            if (obj != null)
            {
                // 自信のそれぞれのメンバをチェックし、値を返す
                if (obj != null)
                {
                    if ((this.m_SpecialAddressAccount == null && obj.SpecialAddressAccount != null)
                     || (this.m_SpecialAddressAccount != null && obj.SpecialAddressAccount == null))
                    {
                        return false;
                    }
                    if (this.m_SpecialAddressAccount != null && obj.SpecialAddressAccount != null)
                    {
                        if (this.m_SpecialAddressAccount.Length != obj.SpecialAddressAccount.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_SpecialAddressAccount.Length; i++)
                        {
                            if ((this.m_SpecialAddressAccount[i] == null && obj.SpecialAddressAccount[i] != null)
                             || (this.m_SpecialAddressAccount[i] != null && obj.SpecialAddressAccount[i] == null))
                            {
                                return false;
                            }
                            if (this.m_SpecialAddressAccount[i] != null && obj.SpecialAddressAccount[i] != null)
                            {
                                if (obj.SpecialAddressAccount[i].Equals(this.m_SpecialAddressAccount[i]) == false)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// target is passed to Clone and so must not be null; the list stores the copy, not the
        /// caller's object. Example: on a list of one account, the existing account is cloned into
        /// slot 0, the target copy goes into slot 1, and 1 is returned.
        /// </summary>
        public int Add(SpecialAddressAccount target)
        {
            if (this.m_SpecialAddressAccount == null)
            {
                this.m_SpecialAddressAccount = new SpecialAddressAccount[0];
            }
            SpecialAddressAccount[] temp1 = new SpecialAddressAccount[this.m_SpecialAddressAccount.Length + 1];
            for (int i = 0; i < this.m_SpecialAddressAccount.Length; i++)
            {
                if (this.m_SpecialAddressAccount[i] != null)
                {
                    temp1[i] = this.m_SpecialAddressAccount[i].Clone();
                }
            }
            temp1[this.m_SpecialAddressAccount.Length] = target.Clone();
            this.m_SpecialAddressAccount = temp1;
            return this.m_SpecialAddressAccount.Length - 1;
        }

        /// <summary>
        /// Does nothing for a null list or an index outside the array. Example: removing index 1
        /// from three accounts leaves clones of the first and third accounts in slots 0 and 1.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_SpecialAddressAccount == null)
            {
                return;
            }
            if ((target < 0) || (target >= this.m_SpecialAddressAccount.Length))
            {
                return;
            }
            // count is the next slot to fill in the shorter array and advances only past kept
            // elements.
            int count = 0;
            SpecialAddressAccount[] temp1 = new SpecialAddressAccount[this.m_SpecialAddressAccount.Length - 1];
            for (int i = 0; i < this.m_SpecialAddressAccount.Length; i++)
            {
                if (target != i)
                {
                    if ((this.m_SpecialAddressAccount[i] != null) && (count < temp1.Length))
                    {
                        temp1[count] = this.m_SpecialAddressAccount[i].Clone();
                    }
                    count++;
                }
            }
            this.m_SpecialAddressAccount = temp1;
        }

        /// <summary>
        /// Count as decimal text, "0" when the array is null; the setter ignores its value.
        /// </summary>
        public String ArraySize
        {
            get
            {
                if (this.m_SpecialAddressAccount == null)
                {
                    return "0";
                }
                return this.m_SpecialAddressAccount.Length.ToString();
            }
            set
            {
                //配列サイズを設定する操作はサポートしない
            }
        }

        [XmlElement("SpecialAddressAccount")]
        public SpecialAddressAccount[] SpecialAddressAccount
        {
            get { return this.m_SpecialAddressAccount; }
            set { this.m_SpecialAddressAccount = value; }
        }

    }
}
