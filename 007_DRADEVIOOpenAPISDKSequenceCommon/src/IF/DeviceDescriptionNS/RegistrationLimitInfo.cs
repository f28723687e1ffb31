/*
 * Holds a Total string and an array of GroupList entries, with deep-copy, comparison and
 * array-editing helpers. Clone, Add and RemoveAt all rebuild the array and clone each element they
 * keep, so after any of them the instance owns fresh GroupList objects. References a caller held
 * to earlier elements no longer point into it. The GroupList property, by contrast, hands out and
 * accepts the live array without copying. Equals checks Total and then walks the array position by
 * position.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.Runtime.CompilerServices;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    #region     RegistrationLimitInfo
    public class RegistrationLimitInfo
    {
        private String m_Total;
        /// <summary>
        /// Null and an empty array are different states: a new instance has null, while removing
        /// the last element leaves a zero-length array, and Equals treats the two as unequal.
        /// </summary>
        private GroupList[] m_GroupList;
        
        #region	Constructor
        /// <summary>
        /// RegistrationLimitInfo class constructor method.<br/>
        /// RegistrationLimitInfo クラスのコンストラクタメソッドです。
        /// </summary>
        public RegistrationLimitInfo() 
        {
            m_Total = null;
            m_GroupList = null;
        }
        #endregion
            
        #region	Public Methods
        /// <summary>
        ///     RegistrationLimitInfo class clone method.  <br/>
        ///     RegistrationLimitInfo クラスのクローンメソッドです。
        /// </summary>
        /// <returns>
        ///     Cloned RegistrationLimitInfo class instance.<br/>
        ///     クローンされたRegistrationLimitInfo クラスのインスタンスを返します。
        /// </returns>
        public RegistrationLimitInfo Clone() 
        {
            RegistrationLimitInfo cloneClass = new RegistrationLimitInfo();
            cloneClass.Total = m_Total;
            
            if (m_GroupList != null)
            {	//	modify target variable
                // The copy has the same length as the source; null slots stay null and every other
                // element is cloned.
                cloneClass.GroupList = new GroupList[m_GroupList.Length];
                for (int i = 0 ; i < m_GroupList.Length ; i++)
                {
                    if (m_GroupList[i] != null)
                    {
                        cloneClass.GroupList[i] = m_GroupList[i].Clone();
                    }
                }
            }
            return cloneClass;
        }
        /// <summary>
        ///     RegistrationLimitInfo class compare method.  <br/>
        ///     RegistrationLimitInfo クラスの比較メソッドです。
        /// </summary>
        /// <param name="obj">RegistrationLimitInfo class instance target of [比較] </param>
        /// <returns>
        ///     If the object to be tested is the instance of the RegistrationLimitInfo, it returns true, otherwise returns false.<br/>
        ///     比較対象のオブジェクトがRegistrationLimitInfo クラスのインスタンスと比較して、trueを返却する。返上以外の場合は、falseを返却する
        /// </returns>
        public Boolean Equals(RegistrationLimitInfo obj)
        {
            if (obj != null) 
            {
                
                #region     Null Check
                if (obj != null)
                {
                    // Total must be null on both sides or equal as strings, compared ordinally.
                    if (((m_Total == null) && (obj.Total != null))
                        || ((m_Total != null) && (obj.Total == null)))
                    {
                        return false;
                    }
                    if (((m_Total != null) && (obj.Total != null))
                        && (!obj.Total.Equals(m_Total)))
                    {
                        return false;
                    }
                    if (((m_GroupList == null) && (obj.GroupList != null))
                        || ((m_GroupList != null) && (obj.GroupList == null)))
                    {
                        return false;
                    }
                    if ((m_GroupList != null) && (obj.GroupList != null))
                    {
                        // Arrays of different lengths are unequal before any element is looked at;
                        // arrays of the same length are compared index by index, so order matters.
                        if (m_GroupList.Length != obj.GroupList.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_GroupList.Length; i++)
                        {
                            // A null entry matches only a null entry at the same index.
                            if (((m_GroupList[i] == null) && (obj.GroupList[i] != null))
                                || ((m_GroupList[i] != null) && (obj.GroupList[i] == null))
                             )
                            {
                                return false;
                            }
                            if ((m_GroupList[i] != null) && (obj.GroupList[i] != null))
                            {
                                if (!obj.GroupList[i].Equals(m_GroupList[i]))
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
                #endregion
                return true;
            }
            return false;
        }
        /// <summary>
        ///     Adds an array element to the end of an array. <br/>
        ///     配列の最後に要素を追加します。
        /// </summary>
        public int Add(GroupList target)
        {
            // A null array is treated as empty, so the first Add returns 0.
            if (m_GroupList == null)
            {
                m_GroupList = new GroupList[0];
            }
            // Each Add allocates a new array one slot longer and clones every existing element, so
            // n calls cost on the order of n squared clones.
            GroupList[] temp_Array = new GroupList[m_GroupList.Length + 1];
            for (int i = 0; i < m_GroupList.Length; i++)
            {
                if (m_GroupList[i] != null)
                {
                    temp_Array[i] = m_GroupList[i].Clone();
                }
            }
            // target is cloned as well, so it must not be null, and later changes to the caller's
            // object are not seen here. Example: with two elements already stored, this fills
            // index 2 and the method returns 2.
            temp_Array[m_GroupList.Length] = target.Clone();
            m_GroupList = temp_Array;
            return m_GroupList.Length - 1;
        }

        /// <summary>
        ///     Removes the element at the specified index of an array. <br/>
        ///     指定した配列のインデックスにある要素を削除します。
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_GroupList == null)
            {
                return;
            }

            // An index outside 0 to Length-1, or a null array, leaves the instance unchanged and
            // raises no error.
            if ((target < 0) || (target >= m_GroupList.Length))
            {
                return;
            }
            int j = 0;
            GroupList[] temp_Array = new GroupList[m_GroupList.Length - 1];
            // j counts kept elements and advances even for null slots, which keeps positions
            // aligned. Example: with length 3 and target 1, the result is a two-slot array holding
            // clones of indexes 0 and 2.
            for (int i = 0; i < m_GroupList.Length; i++)
            {
                if (target != i)
                {
                    if ((m_GroupList[i] != null) && (j < temp_Array.Length))
                    {
                        temp_Array[j] = m_GroupList[i].Clone();
                    }
                    j++;
                }
            }
            m_GroupList = temp_Array;

        }

        #endregion
        #region     Property
        
        ///<summary>
        ///     Total getter/setter. <br/>
        ///     Total のgetter/setter です。
        ///</summary>
        public String Total
        {
            set 
            {
                this.m_Total = value;
            }
            get
            {
                return m_Total;
            }
        }

        ///<summary>
        ///     GroupList getter/setter. <br/>
        ///     GroupList のgetter/setter です。
        ///</summary>
        [XmlElement("GroupList")]
        public GroupList[] GroupList
        {
            set 
            {
                // Stores the caller's array itself, so later edits to that array show through
                // here.
                this.m_GroupList = value;
            }
            get
            {
                return m_GroupList;
            }
        }
        #endregion
          
      
        
    }
    #endregion



}
