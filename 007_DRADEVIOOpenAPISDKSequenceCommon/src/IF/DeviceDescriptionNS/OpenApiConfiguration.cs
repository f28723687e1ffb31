using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.CompilerServices;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    #region     OpenApiConfiguration
    /// <summary>
    /// Open API connection settings. Type may be null, while Ssl and PortNo are value types that
    /// default to false and 0.
    /// </summary>
    public class OpenApiConfiguration
    {
        private String m_Type;
        private Boolean m_Ssl;
        private UInt16 m_PortNo;

        
        #region	Constructor
        /// <summary>
        /// OpenApiConfiguration class constructor method.<br/>
        /// OpenApiConfiguration クラスのコンストラクタメソッドです。
        /// </summary>
        public OpenApiConfiguration() 
        {
        }
        #endregion
            
        #region	Public Methods
        /// <summary>
        ///     OpenApiConfiguration class clone method.  <br/>
        ///     OpenApiConfiguration クラスのクローンメソッドです。
        /// </summary>
        /// <returns>
        ///     Cloned OpenApiConfiguration class instance.<br/>
        ///     クローンされたOpenApiConfiguration クラスのインスタンスを返します。
        /// </returns>
        public OpenApiConfiguration Clone() 
        {
            OpenApiConfiguration cloneClass = new OpenApiConfiguration();
            // All fields are strings or value types, so this copy is fully independent of the
            // source.
            cloneClass.Type = m_Type;
            cloneClass.Ssl = m_Ssl;
            cloneClass.PortNo = m_PortNo;
            return cloneClass;
        }
        /// <summary>
        ///     OpenApiConfiguration class compare method.  <br/>
        ///     OpenApiConfiguration クラスの比較メソッドです。
        /// </summary>
        /// <param name="obj">OpenApiConfiguration class instance target of [比較] </param>
        /// <returns>
        ///     If the object to be tested is the instance of the OpenApiConfiguration, it returns true, otherwise returns false.<br/>
        ///     比較対象のオブジェクトがOpenApiConfiguration クラスのインスタンスと比較して、trueを返却する。返上以外の場合は、falseを返却する
        /// </returns>
        public Boolean Equals(OpenApiConfiguration obj)
        {
            if (obj != null) 
            {
                
                #region     Equals Check
                if (((m_Type == null) && (obj.Type != null))
                    || ((m_Type != null) && (obj.Type == null)))
                {
                    return false;
                }
                if (((m_Type != null) && (obj.Type != null))
                    && (!obj.Type.Equals(m_Type)))
                {
                    return false;
                }
                // Value fields are compared directly because they can never be null. A default
                // port of 0 matches only another 0.
                if (!obj.Ssl.Equals(m_Ssl))
                {
                    return false;
                }
                if (!obj.PortNo.Equals(m_PortNo))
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
        ///     Type getter/setter. <br/>
        ///     Type のgetter/setter です。
        ///</summary>
        public String Type
        {
            set 
            {
                this.m_Type = value;
            }
            get
            {
                return m_Type;
            }
        }

        ///<summary>
        ///     Ssl getter/setter. <br/>
        ///     Ssl のgetter/setter です。
        ///</summary>
        public Boolean Ssl
        {
            set 
            {
                this.m_Ssl = value;
            }
            get
            {
                return m_Ssl;
            }
        }

        ///<summary>
        ///     PortNo getter/setter. <br/>
        ///     PortNo のgetter/setter です。
        ///</summary>
        public UInt16 PortNo
        {
            set 
            {
                this.m_PortNo = value;
            }
            get
            {
                return m_PortNo;
            }
        }
        #endregion
          
      
        
    }
    #endregion



}
