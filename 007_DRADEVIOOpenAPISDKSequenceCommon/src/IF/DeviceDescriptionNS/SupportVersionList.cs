/*
 * Keeps an ordered array of SupportVersion entries, with deep-copy, comparison and array-editing
 * helpers, plus a count exposed as a string. Clone, Add and RemoveAt rebuild the array and clone
 * every element they keep, so the list owns its entries after those calls. The SupportVersion
 * property, however, passes the live array in and out without copying. Equals compares lengths and
 * then entries index by index, and ArraySize is always computed from the current array rather than
 * stored.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.Runtime.CompilerServices;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    #region     SupportVersionList
    public class SupportVersionList
    {
        /// <summary>
        /// Null until the first Add or assignment; after the last entry is removed it becomes an
        /// empty array instead.
        /// </summary>
        private SupportVersion[] m_SupportVersion;
        
        #region	Constructor
        /// <summary>
        /// SupportVersionList class constructor method.<br/>
        /// SupportVersionList クラスのコンストラクタメソッドです。
        /// </summary>
        public SupportVersionList() 
        {
            m_SupportVersion = null;
        }
        #endregion
            
        #region	Public Methods
        /// <summary>
        ///     SupportVersionList class clone method.  <br/>
        ///     SupportVersionList クラスのクローンメソッドです。
        /// </summary>
        /// <returns>
        ///     Cloned SupportVersionList class instance.<br/>
        ///     クローンされたSupportVersionList クラスのインスタンスを返します。
        /// </returns>
        public SupportVersionList Clone() 
        {
            SupportVersionList cloneClass = new SupportVersionList();
            
            if (m_SupportVersion != null)
            {	//	modify target variable
                // The copy keeps the source length, leaves null slots null and clones every other
                // entry.
                cloneClass.SupportVersion = new SupportVersion[m_SupportVersion.Length];
                for (int i = 0 ; i < m_SupportVersion.Length ; i++)
                {
                    if (m_SupportVersion[i] != null)
                    {
                        cloneClass.SupportVersion[i] = m_SupportVersion[i].Clone();
                    }
                }
            }
            return cloneClass;
        }
        /// <summary>
        ///     SupportVersionList class compare method.  <br/>
        ///     SupportVersionList クラスの比較メソッドです。
        /// </summary>
        /// <param name="obj">SupportVersionList class instance target of [比較] </param>
        /// <returns>
        ///     If the object to be tested is the instance of the SupportVersionList, it returns true, otherwise returns false.<br/>
        ///     比較対象のオブジェクトがSupportVersionList クラスのインスタンスと比較して、trueを返却する。返上以外の場合は、falseを返却する
        /// </returns>
        public Boolean Equals(SupportVersionList obj)
        {
            if (obj != null) 
            {
                
                #region     Null Check
                if (obj != null)
                {
                    if (((m_SupportVersion == null) && (obj.SupportVersion != null))
                        || ((m_SupportVersion != null) && (obj.SupportVersion == null)))
                    {
                        return false;
                    }
                    if ((m_SupportVersion != null) && (obj.SupportVersion != null))
                    {
                        // A length mismatch means unequal; a null entry matches only a null entry
                        // at the same index.
                        if (m_SupportVersion.Length != obj.SupportVersion.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_SupportVersion.Length; i++)
                        {
                            if (((m_SupportVersion[i] == null) && (obj.SupportVersion[i] != null))
                                || ((m_SupportVersion[i] != null) && (obj.SupportVersion[i] == null))
                             )
                            {
                                return false;
                            }
                            if ((m_SupportVersion[i] != null) && (obj.SupportVersion[i] != null))
                            {
                                // Non-null entries defer to SupportVersion's own Equals, so order
                                // and every position count.
                                if (!obj.SupportVersion[i].Equals(m_SupportVersion[i]))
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
        public int Add(SupportVersion target)
        {
            // Starting from null, the first Add creates the array and returns index 0.
            if (m_SupportVersion == null)
            {
                m_SupportVersion = new SupportVersion[0];
            }
            SupportVersion[] temp_Array = new SupportVersion[m_SupportVersion.Length + 1];
            for (int i = 0; i < m_SupportVersion.Length; i++)
            {
                if (m_SupportVersion[i] != null)
                {
                    temp_Array[i] = m_SupportVersion[i].Clone();
                }
            }
            // The appended entry is a clone, so target must be non-null, and the caller's instance
            // stays separate from the stored one.
            temp_Array[m_SupportVersion.Length] = target.Clone();
            m_SupportVersion = temp_Array;
            // Returns the index of the new entry, which equals the old length.
            return m_SupportVersion.Length - 1;
        }

        /// <summary>
        ///     Removes the element at the specified index of an array. <br/>
        ///     指定した配列のインデックスにある要素を削除します。
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_SupportVersion == null)
            {
                return;
            }

            // Out-of-range indexes and a null array are ignored silently.
            if ((target < 0) || (target >= m_SupportVersion.Length))
            {
                return;
            }
            int j = 0;
            // Example: entries A, B, C with target 2 produce a two-slot array holding clones of A
            // and B.
            SupportVersion[] temp_Array = new SupportVersion[m_SupportVersion.Length - 1];
            for (int i = 0; i < m_SupportVersion.Length; i++)
            {
                if (target != i)
                {
                    if ((m_SupportVersion[i] != null) && (j < temp_Array.Length))
                    {
                        temp_Array[j] = m_SupportVersion[i].Clone();
                    }
                    j++;
                }
            }
            m_SupportVersion = temp_Array;

        }

        #endregion
        #region     Property
        
        ///<summary>
        ///     ArraySize getter/setter. <br/>
        ///     ArraySize のgetter/setter です。
        ///</summary>
        public String ArraySize
        {
            // The setter discards any value; because the property has both accessors,
            // XmlSerializer writes it out and then drops it again on read.
            set 
            {
            }
            get
            {
                // A null array and an empty one both report '0'; for three entries the result is
                // '3'.
                if (m_SupportVersion == null)
                {
                    return "0";
                }
                else
                {
                    return m_SupportVersion.Length.ToString();
                }
            }
        }

        ///<summary>
        ///     SupportVersion getter/setter. <br/>
        ///     SupportVersion のgetter/setter です。
        ///</summary>
        [XmlElement("SupportVersion")]
        public SupportVersion[] SupportVersion
        {
            set 
            {
                // Assigns the caller's array as it is, without copying the array or its entries.
                this.m_SupportVersion = value;
            }
            get
            {
                return m_SupportVersion;
            }
        }
        #endregion
          
      
        
    }
    #endregion



}
