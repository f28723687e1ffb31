using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.CompilerServices;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    #region     DataFormats
    /// <summary>
    /// Describes one data format entry: format name, capacity limit and display size.
    /// </summary>
    public class DataFormats
    {
        private String m_DataFormat;
        private String m_CapacityLimit;
        private DisplaySize m_DisplaySize;

        
        #region	Constructor
        /// <summary>
        /// DataFormats class constructor method.<br/>
        /// DataFormats クラスのコンストラクタメソッドです。
        /// </summary>
        public DataFormats() 
        {
        }
        #endregion
            
        #region	Public Methods
        /// <summary>
        ///     DataFormats class clone method.  <br/>
        ///     DataFormats クラスのクローンメソッドです。
        /// </summary>
        /// <returns>
        ///     Cloned DataFormats class instance.<br/>
        ///     クローンされたDataFormats クラスのインスタンスを返します。
        /// </returns>
        public DataFormats Clone() 
        {
            DataFormats cloneClass = new DataFormats();
            cloneClass.DataFormat = m_DataFormat;
            cloneClass.CapacityLimit = m_CapacityLimit;
            // DisplaySize is a reference type and is copied by reference, so the clone shares it.
            // The two strings need no copying because strings are immutable.
            cloneClass.DisplaySize = m_DisplaySize;
            return cloneClass;
        }
        /// <summary>
        ///     DataFormats class compare method.  <br/>
        ///     DataFormats クラスの比較メソッドです。
        /// </summary>
        /// <param name="obj">DataFormats class instance target of [比較] </param>
        /// <returns>
        ///     If the object to be tested is the instance of the DataFormats, it returns true, otherwise returns false.<br/>
        ///     比較対象のオブジェクトがDataFormats クラスのインスタンスと比較して、trueを返却する。返上以外の場合は、falseを返却する
        /// </returns>
        public Boolean Equals(DataFormats obj)
        {
            if (obj != null) 
            {
                
                #region     Equals Check
                // The null-pair rule applies to each field in turn. The first mismatch returns
                // false, so later fields are not examined.
                if (((m_DataFormat == null) && (obj.DataFormat != null))
                    || ((m_DataFormat != null) && (obj.DataFormat == null)))
                {
                    return false;
                }
                if (((m_DataFormat != null) && (obj.DataFormat != null))
                    && (!obj.DataFormat.Equals(m_DataFormat)))
                {
                    return false;
                }
                if (((m_CapacityLimit == null) && (obj.CapacityLimit != null))
                    || ((m_CapacityLimit != null) && (obj.CapacityLimit == null)))
                {
                    return false;
                }
                if (((m_CapacityLimit != null) && (obj.CapacityLimit != null))
                    && (!obj.CapacityLimit.Equals(m_CapacityLimit)))
                {
                    return false;
                }
                if (((m_DisplaySize == null) && (obj.DisplaySize != null))
                    || ((m_DisplaySize != null) && (obj.DisplaySize == null)))
                {
                    return false;
                }
                // If DisplaySize has no typed Equals overload, this compares references, so two
                // separate instances with equal content would be unequal.
                if (((m_DisplaySize != null) && (obj.DisplaySize != null))
                    && (!obj.DisplaySize.Equals(m_DisplaySize))
                )
                {
                    return false;
                }
                #endregion
                return true;
            }
            return false;
        }

        #endregion
        #region     Property
        
        ///<summary>
        ///     DataFormat getter/setter. <br/>
        ///     DataFormat のgetter/setter です。
        ///</summary>
        public String DataFormat
        {
            set 
            {
                this.m_DataFormat = value;
            }
            get
            {
                return m_DataFormat;
            }
        }

        ///<summary>
        ///     CapacityLimit getter/setter. <br/>
        ///     CapacityLimit のgetter/setter です。
        ///</summary>
        public String CapacityLimit
        {
            set 
            {
                this.m_CapacityLimit = value;
            }
            get
            {
                return m_CapacityLimit;
            }
        }

        ///<summary>
        ///     DisplaySize getter/setter. <br/>
        ///     DisplaySize のgetter/setter です。
        ///</summary>
        public DisplaySize DisplaySize
        {
            set 
            {
                this.m_DisplaySize = value;
            }
            get
            {
                return m_DisplaySize;
            }
        }
        #endregion
          
      
        
    }
    #endregion



}
