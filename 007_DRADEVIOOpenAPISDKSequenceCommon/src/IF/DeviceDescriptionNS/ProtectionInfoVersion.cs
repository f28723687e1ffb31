using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.CompilerServices;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    #region     ProtectionInfoVersion
    /// <summary>
    /// Protection info with an enable flag and two optional version parts.
    /// </summary>
    public class ProtectionInfoVersion
    {
        private Boolean m_Enable;
        private ProtocolVersion m_ProtocolVersion;
        private ImplementVersion m_ImplementVersion;

        
        #region	Constructor
        /// <summary>
        /// ProtectionInfoVersion class constructor method.<br/>
        /// ProtectionInfoVersion クラスのコンストラクタメソッドです。
        /// </summary>
        public ProtectionInfoVersion() 
        {
            m_ProtocolVersion = null;
            m_ImplementVersion = null;
        }
        #endregion
            
        #region	Public Methods
        /// <summary>
        ///     ProtectionInfoVersion class clone method.  <br/>
        ///     ProtectionInfoVersion クラスのクローンメソッドです。
        /// </summary>
        /// <returns>
        ///     Cloned ProtectionInfoVersion class instance.<br/>
        ///     クローンされたProtectionInfoVersion クラスのインスタンスを返します。
        /// </returns>
        public ProtectionInfoVersion Clone() 
        {
            ProtectionInfoVersion cloneClass = new ProtectionInfoVersion();
            // Enable is a value type and is copied directly. The version parts are deep-cloned
            // only when they are non-null.
            cloneClass.Enable = m_Enable;
            if (m_ProtocolVersion != null)
            {	//	modify target variable
                cloneClass.ProtocolVersion = m_ProtocolVersion.Clone();
            }
            if (m_ImplementVersion != null)
            {	//	modify target variable
                cloneClass.ImplementVersion = m_ImplementVersion.Clone();
            }
            return cloneClass;
        }
        /// <summary>
        ///     ProtectionInfoVersion class compare method.  <br/>
        ///     ProtectionInfoVersion クラスの比較メソッドです。
        /// </summary>
        /// <param name="obj">ProtectionInfoVersion class instance target of [比較] </param>
        /// <returns>
        ///     If the object to be tested is the instance of the ProtectionInfoVersion, it returns true, otherwise returns false.<br/>
        ///     比較対象のオブジェクトがProtectionInfoVersion クラスのインスタンスと比較して、trueを返却する。返上以外の場合は、falseを返却する
        /// </returns>
        public Boolean Equals(ProtectionInfoVersion obj)
        {
            if (obj != null) 
            {
                
                #region     Null Check
                // The flag is compared first. It defaults to false because the constructor does
                // not set it.
                if (!obj.Enable.Equals(m_Enable))
                {
                    return false;
                }
                if (((m_ProtocolVersion == null) && (obj.ProtocolVersion != null))
                    || ((m_ProtocolVersion != null) && (obj.ProtocolVersion == null)))
                {
                    return false;
                }
                // Deep equality of the version parts depends on each type's typed Equals overload.
                if (((m_ProtocolVersion != null) && (obj.ProtocolVersion != null))
                    && (!obj.ProtocolVersion.Equals(m_ProtocolVersion))
                )
                {
                    return false;
                }
                if (((m_ImplementVersion == null) && (obj.ImplementVersion != null))
                    || ((m_ImplementVersion != null) && (obj.ImplementVersion == null)))
                {
                    return false;
                }
                if (((m_ImplementVersion != null) && (obj.ImplementVersion != null))
                    && (!obj.ImplementVersion.Equals(m_ImplementVersion))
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
        ///     Enable getter/setter. <br/>
        ///     Enable のgetter/setter です。
        ///</summary>
        public Boolean Enable
        {
            set 
            {
                this.m_Enable = value;
            }
            get
            {
                return m_Enable;
            }
        }

        ///<summary>
        ///     ProtocolVersion getter/setter. <br/>
        ///     ProtocolVersion のgetter/setter です。
        ///</summary>
        public ProtocolVersion ProtocolVersion
        {
            set 
            {
                this.m_ProtocolVersion = value;
            }
            get
            {
                return m_ProtocolVersion;
            }
        }

        ///<summary>
        ///     ImplementVersion getter/setter. <br/>
        ///     ImplementVersion のgetter/setter です。
        ///</summary>
        public ImplementVersion ImplementVersion
        {
            set 
            {
                this.m_ImplementVersion = value;
            }
            get
            {
                return m_ImplementVersion;
            }
        }
        #endregion
          
      
        
    }
    #endregion



}
