using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.CompilerServices;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS
{
    #region     Error
    /// <summary>
    /// Result error holding a single Code string.
    /// </summary>
    public class Error
    {
        private String m_Code;

        
        #region	Constructor
        /// <summary>
        /// Error class constructor method.<br/>
        /// Error クラスのコンストラクタメソッドです。
        /// </summary>
        public Error() 
        {
        }
        #endregion
            
        #region	Public Methods
        /// <summary>
        ///     Error class clone method.  <br/>
        ///     Error クラスのクローンメソッドです。
        /// </summary>
        /// <returns>
        ///     Cloned Error class instance.<br/>
        ///     クローンされたError クラスのインスタンスを返します。
        /// </returns>
        public Error Clone() 
        {
            Error cloneClass = new Error();
            cloneClass.Code = m_Code;
            return cloneClass;
        }
        /// <summary>
        ///     Error class compare method.  <br/>
        ///     Error クラスの比較メソッドです。
        /// </summary>
        /// <param name="obj">Error class instance target of [比較] </param>
        /// <returns>
        ///     If the object to be tested is the instance of the Error, it returns true, otherwise returns false.<br/>
        ///     比較対象のオブジェクトがError クラスのインスタンスと比較して、trueを返却する。返上以外の場合は、falseを返却する
        /// </returns>
        public Boolean Equals(Error obj)
        {
            if (obj != null) 
            {
                
                #region     Equals Check
                // Null codes compare equal only to null. Otherwise the comparison is ordinal
                // string equality.
                if (((m_Code == null) && (obj.Code != null))
                    || ((m_Code != null) && (obj.Code == null)))
                {
                    return false;
                }
                if (((m_Code != null) && (obj.Code != null))
                    && (!obj.Code.Equals(m_Code)))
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
        ///     Code getter/setter. <br/>
        ///     Code のgetter/setter です。
        ///</summary>
        public String Code
        {
            set 
            {
                this.m_Code = value;
            }
            get
            {
                return m_Code;
            }
        }
        #endregion
          
      
        
    }
    #endregion



}
