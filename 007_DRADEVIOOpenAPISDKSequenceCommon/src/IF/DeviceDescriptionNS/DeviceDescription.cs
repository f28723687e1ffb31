using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.Runtime.CompilerServices;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    #region     DeviceDescription
    /// <summary>
    /// Serialized as an XML element named "root", not "DeviceDescription".
    /// </summary>
    [XmlType("root")]
    public class DeviceDescription : CommonLibrary.IF.DataModelsBase 
    {
        private specVersion m_specVersion;
        private device m_device;
        private Configuration m_Configuration;
        private External m_External;

        
        #region	Constructor
        /// <summary>
        /// DeviceDescription class constructor method.<br/>
        /// DeviceDescription クラスのコンストラクタメソッドです。
        /// </summary>
        public DeviceDescription() 
        {
            m_specVersion = null;
            m_device = null;
            m_Configuration = null;
            m_External = null;
        }
        #endregion
            
        #region	Public Methods
            /// <summary>Serialize the instance of the DeviceDescription to xml.</summary>
            /// <returns>Xml string.</returns>	
            public new String XmlSerialize()
            {
                return base.XmlSerialize();
            }
            /// <summary>Deserialize the xml to DeviceDescription class.</summary>
            /// <param name="s">Serialized xml.</param>
            /// <returns>DeviceDescription class instance. If failed, return null.</returns>	
            public new DeviceDescription XmlDeserialize(String s)
            {
                return (DeviceDescription)base.XmlDeserialize(s);
            }
        /// <summary>
        ///     DeviceDescription class clone method.  <br/>
        ///     DeviceDescription クラスのクローンメソッドです。
        /// </summary>
        /// <returns>
        ///     Cloned DeviceDescription class instance.<br/>
        ///     クローンされたDeviceDescription クラスのインスタンスを返します。
        /// </returns>
        public DeviceDescription Clone() 
        {
            DeviceDescription cloneClass = new DeviceDescription();
            if (m_specVersion != null)
            {	//	modify target variable
                // Each non-null part is deep-copied through its own Clone. Null parts stay null in
                // the copy.
                cloneClass.specVersion = m_specVersion.Clone();
            }
            if (m_device != null)
            {	//	modify target variable
                cloneClass.device = m_device.Clone();
            }
            if (m_Configuration != null)
            {	//	modify target variable
                cloneClass.Configuration = m_Configuration.Clone();
            }
            if (m_External != null)
            {	//	modify target variable
                cloneClass.External = m_External.Clone();
            }
            return cloneClass;
        }
        /// <summary>
        ///     DeviceDescription class compare method.  <br/>
        ///     DeviceDescription クラスの比較メソッドです。
        /// </summary>
        /// <param name="obj">DeviceDescription class instance target of [比較] </param>
        /// <returns>
        ///     If the object to be tested is the instance of the DeviceDescription, it returns true, otherwise returns false.<br/>
        ///     比較対象のオブジェクトがDeviceDescription クラスのインスタンスと比較して、trueを返却する。返上以外の場合は、falseを返却する
        /// </returns>
        public Boolean Equals(DeviceDescription obj)
        {
            if (obj != null) 
            {
                
                #region     Equals Check
                // The four parts are checked in declaration order using the null-pair rule. Deep
                // equality depends on each part's Equals overload.
                if (((m_specVersion == null) && (obj.specVersion != null))
                    || ((m_specVersion != null) && (obj.specVersion == null)))
                {
                    return false;
                }
                if (((m_specVersion != null) && (obj.specVersion != null))
                    && (!obj.specVersion.Equals(m_specVersion))
                )
                {
                    return false;
                }
                if (((m_device == null) && (obj.device != null))
                    || ((m_device != null) && (obj.device == null)))
                {
                    return false;
                }
                if (((m_device != null) && (obj.device != null))
                    && (!obj.device.Equals(m_device))
                )
                {
                    return false;
                }
                if (((m_Configuration == null) && (obj.Configuration != null))
                    || ((m_Configuration != null) && (obj.Configuration == null)))
                {
                    return false;
                }
                if (((m_Configuration != null) && (obj.Configuration != null))
                    && (!obj.Configuration.Equals(m_Configuration))
                )
                {
                    return false;
                }
                if (((m_External == null) && (obj.External != null))
                    || ((m_External != null) && (obj.External == null)))
                {
                    return false;
                }
                if (((m_External != null) && (obj.External != null))
                    && (!obj.External.Equals(m_External))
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
        ///     specVersion getter/setter. <br/>
        ///     specVersion のgetter/setter です。
        ///</summary>
        public specVersion specVersion
        {
            set 
            {
                this.m_specVersion = value;
            }
            get
            {
                return m_specVersion;
            }
        }

        ///<summary>
        ///     device getter/setter. <br/>
        ///     device のgetter/setter です。
        ///</summary>
        public device device
        {
            set 
            {
                this.m_device = value;
            }
            get
            {
                return m_device;
            }
        }

        ///<summary>
        ///     Configuration getter/setter. <br/>
        ///     Configuration のgetter/setter です。
        ///</summary>
        public Configuration Configuration
        {
            set 
            {
                this.m_Configuration = value;
            }
            get
            {
                return m_Configuration;
            }
        }

        ///<summary>
        ///     External getter/setter. <br/>
        ///     External のgetter/setter です。
        ///</summary>
        public External External
        {
            set 
            {
                this.m_External = value;
            }
            get
            {
                return m_External;
            }
        }
        #endregion
          
      
        
    }
    #endregion



}
