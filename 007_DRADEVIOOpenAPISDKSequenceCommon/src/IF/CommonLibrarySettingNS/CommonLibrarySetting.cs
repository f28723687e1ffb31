using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.Runtime.CompilerServices;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.CommonLibrarySettingNS
{
    #region     CommonLibrarySetting
    /// <summary>
    /// Root settings object. It inherits XML serialization from DataModelsBase.
    /// </summary>
    public class CommonLibrarySetting : CommonLibrary.IF.DataModelsBase 
    {
        private LogInfo m_LogInfo;

        
        #region	Constructor
        /// <summary>
        /// CommonLibrarySetting class constructor method.<br/>
        /// CommonLibrarySetting クラスのコンストラクタメソッドです。
        /// </summary>
        public CommonLibrarySetting() 
        {
            m_LogInfo = null;
        }
        #endregion
            
        #region	Public Methods
            /// <summary>Serialize the instance of the CommonLibrarySetting to xml.</summary>
            /// <returns>Xml string.</returns>	
            public new String XmlSerialize()
            {
                // The new keyword hides the base member, so a caller holding a DataModelsBase
                // reference gets the base method, not this one.
                return base.XmlSerialize();
            }
            /// <summary>Deserialize the xml to CommonLibrarySetting class.</summary>
            /// <param name="s">Serialized xml.</param>
            /// <returns>CommonLibrarySetting class instance. If failed, return null.</returns>	
            public new CommonLibrarySetting XmlDeserialize(String s)
            {
                // The cast passes through a null result from a failed deserialize. It throws
                // InvalidCastException if the base returns a different type.
                return (CommonLibrarySetting)base.XmlDeserialize(s);
            }
        /// <summary>
        ///     CommonLibrarySetting class clone method.  <br/>
        ///     CommonLibrarySetting クラスのクローンメソッドです。
        /// </summary>
        /// <returns>
        ///     Cloned CommonLibrarySetting class instance.<br/>
        ///     クローンされたCommonLibrarySetting クラスのインスタンスを返します。
        /// </returns>
        public CommonLibrarySetting Clone() 
        {
            CommonLibrarySetting cloneClass = new CommonLibrarySetting();
            // A null LogInfo stays null in the clone. Otherwise LogInfo is deep-copied through its
            // own Clone.
            if (m_LogInfo != null)
            {	//	modify target variable
                cloneClass.LogInfo = m_LogInfo.Clone();
            }
            return cloneClass;
        }
        /// <summary>
        ///     CommonLibrarySetting class compare method.  <br/>
        ///     CommonLibrarySetting クラスの比較メソッドです。
        /// </summary>
        /// <param name="obj">CommonLibrarySetting class instance target of [比較] </param>
        /// <returns>
        ///     If the object to be tested is the instance of the CommonLibrarySetting, it returns true, otherwise returns false.<br/>
        ///     比較対象のオブジェクトがCommonLibrarySetting クラスのインスタンスと比較して、trueを返却する。返上以外の場合は、falseを返却する
        /// </returns>
        public Boolean Equals(CommonLibrarySetting obj)
        {
            if (obj != null) 
            {
                
                #region     Equals Check
                // Only LogInfo decides equality, because it is the only field.
                if (((m_LogInfo == null) && (obj.LogInfo != null))
                    || ((m_LogInfo != null) && (obj.LogInfo == null)))
                {
                    return false;
                }
                if (((m_LogInfo != null) && (obj.LogInfo != null))
                    && (!obj.LogInfo.Equals(m_LogInfo))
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
        ///     LogInfo getter/setter. <br/>
        ///     LogInfo のgetter/setter です。
        ///</summary>
        public LogInfo LogInfo
        {
            set 
            {
                this.m_LogInfo = value;
            }
            get
            {
                return m_LogInfo;
            }
        }
        #endregion
          
      
        
    }
    #endregion



}
