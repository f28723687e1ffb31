using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.Runtime.CompilerServices;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    #region     ExtFunctionList
    /// <summary>
    /// List of extension function ids. The strings are immutable, so copying them is enough for a
    /// deep copy.
    /// </summary>
    public class ExtFunctionList
    {
        private string[] m_ExtID;
        
        #region	Constructor
        /// <summary>
        /// ExtFunctionList class constructor method.<br/>
        /// ExtFunctionList クラスのコンストラクタメソッドです。
        /// </summary>
        public ExtFunctionList() 
        {
        }
        #endregion
            
        #region	Public Methods
        /// <summary>
        ///     ExtFunctionList class clone method.  <br/>
        ///     ExtFunctionList クラスのクローンメソッドです。
        /// </summary>
        /// <returns>
        ///     Cloned ExtFunctionList class instance.<br/>
        ///     クローンされたExtFunctionList クラスのインスタンスを返します。
        /// </returns>
        public ExtFunctionList Clone() 
        {
            ExtFunctionList cloneClass = new ExtFunctionList();
            
            if (m_ExtID != null)
            {	//	modify target variable
                cloneClass.ExtID = new string[m_ExtID.Length];
                for (int i = 0 ; i < m_ExtID.Length ; i++)
                {
                    // String references are shared, which is safe because strings are immutable.
                    cloneClass.ExtID[i] = m_ExtID[i];
                }
            }
            return cloneClass;
        }
        /// <summary>
        ///     ExtFunctionList class compare method.  <br/>
        ///     ExtFunctionList クラスの比較メソッドです。
        /// </summary>
        /// <param name="obj">ExtFunctionList class instance target of [比較] </param>
        /// <returns>
        ///     If the object to be tested is the instance of the ExtFunctionList, it returns true, otherwise returns false.<br/>
        ///     比較対象のオブジェクトがExtFunctionList クラスのインスタンスと比較して、trueを返却する。返上以外の場合は、falseを返却する
        /// </returns>
        public Boolean Equals(ExtFunctionList obj)
        {
            if (obj != null) 
            {
                
                #region     Null Check
                if (obj != null)
                {
                    if (((m_ExtID == null) && (obj.ExtID != null))
                        || ((m_ExtID != null) && (obj.ExtID == null)))
                    {
                        return false;
                    }
                    if ((m_ExtID != null) && (obj.ExtID != null))
                    {
                        if (m_ExtID.Length != obj.ExtID.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_ExtID.Length; i++)
                        {
                            // Element comparison is ordinal and case-sensitive through
                            // string.Equals. A null element matches only a null element.
                            if (((m_ExtID[i] == null) && (obj.ExtID[i] != null))
                                || ((m_ExtID[i] != null) && (obj.ExtID[i] == null))
                             )
                            {
                                return false;
                            }
                            if ((m_ExtID[i] != null) && (obj.ExtID[i] != null))
                            {
                                if (!obj.ExtID[i].Equals(m_ExtID[i]))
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
        public int Add(String target)
        {
            if (m_ExtID == null)
            {
                m_ExtID = new string[0];
            }
            string[] temp_Array = new string[m_ExtID.Length + 1];
            for (int i = 0; i < m_ExtID.Length; i++)
            {
                if (m_ExtID[i] != null)
                {
                    temp_Array[i] = m_ExtID[i];
                }
            }
            // A null target is stored as a null slot. Unlike the object lists, this does not
            // throw.
            temp_Array[m_ExtID.Length] = target;
            m_ExtID = temp_Array;
            return m_ExtID.Length - 1;
        }

        /// <summary>
        ///     Removes the element at the specified index of an array. <br/>
        ///     指定した配列のインデックスにある要素を削除します。
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_ExtID == null)
            {
                return;
            }

            // An out-of-range index is ignored silently.
            if ((target < 0) || (target >= m_ExtID.Length))
            {
                return;
            }
            int j = 0;
            // After removal the array is one shorter. Removing the only element leaves an empty
            // array, not null.
            string[] temp_Array = new string[m_ExtID.Length - 1];
            for (int i = 0; i < m_ExtID.Length; i++)
            {
                if (target != i)
                {
                    if ((m_ExtID[i] != null) && (j < temp_Array.Length))
                    {
                        temp_Array[j] = m_ExtID[i];
                    }
                    j++;
                }
            }
            m_ExtID = temp_Array;

        }

        #endregion
        #region     Property
        
        ///<summary>
        ///     ArraySize getter/setter. <br/>
        ///     ArraySize のgetter/setter です。
        ///</summary>
        public String ArraySize
        {
            // Any assigned value is discarded, because the size is computed from ExtID.
            set 
            {
            }
            get
            {
                if (m_ExtID == null)
                {
                    return "0";
                }
                else
                {
                    return m_ExtID.Length.ToString();
                }
            }
        }

        ///<summary>
        ///     ExtID getter/setter. <br/>
        ///     ExtID のgetter/setter です。
        ///</summary>
        [XmlElement("ExtID")]
        public String[] ExtID
        {
            set 
            {
                this.m_ExtID = value;
            }
            get
            {
                return m_ExtID;
            }
        }
        #endregion
          
      
        
    }
    #endregion



}
