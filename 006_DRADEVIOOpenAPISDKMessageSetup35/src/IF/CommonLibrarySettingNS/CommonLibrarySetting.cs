/*
 * Wraps one optional LogInfo part with XML round-tripping inherited from DataModelsBase, plus deep
 * copying and value comparison. Serialization is handled entirely by the base class. Clone and
 * Equals leave the LogInfo work to its own methods.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.CommonLibrarySettingNS
{
    public class CommonLibrarySetting : DataModelsBase
    {
        #region private member
        private LogInfo m_LogInfo;
        #endregion
        #region constructor
        /// <summary>
        /// 初始化公共库配置
        /// </summary>
        public CommonLibrarySetting()
        {
            m_LogInfo = null;
        }
        #endregion
        #region public method
        /// <summary>
        /// 序列化
        /// </summary>
        /// <returns>公共库配置序列化后的字符串</returns>
        public string XmlSerialize()
        {
            // This just forwards to the base implementation, which produces the whole string.
            return base.XmlSerialize();
        }
        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="s">序列化后的字符串</param>
        /// <returns>公共库配置：反序列化后的数据</returns>
        public CommonLibrarySetting XmlDeserialize(string s)
        {
            // A null result passes through as null, and an object of any other type makes this
            // cast throw InvalidCastException.
            return (CommonLibrarySetting)base.XmlDeserialize(s);
        }
        /// <summary>
        /// 复制公共库配置
        /// </summary>
        /// <returns>CommonLibrarySetting类型</returns>
        public CommonLibrarySetting Clone()
        {
            CommonLibrarySetting theObj = new CommonLibrarySetting();
            // The LogInfo is copied through its own Clone when present, so the copy shares no
            // object with the original; otherwise it stays null.
            if(m_LogInfo != null){ theObj.LogInfo = m_LogInfo.Clone(); }
            return theObj;
        }
        /// <summary>
        /// 比较公共库配置
        /// </summary>
        /// <param name="obj">CommonLibrarySetting类型</param>
        /// <returns>true : 相同 | false : 不相同</returns>
        public bool Equals(CommonLibrarySetting obj)
        {
            // A null argument returns false. This overload is used only when the argument is
            // statically of this type.
            if(obj != null){
                // Log info present on one side only is a mismatch and absent on both is a match;
                // when both exist, the argument's LogInfo.Equals decides.
                if(m_LogInfo == null && obj.LogInfo != null || m_LogInfo != null && obj.LogInfo == null)
                {return false;}
                if(m_LogInfo != null && obj.LogInfo != null && !obj.LogInfo.Equals(m_LogInfo))
                {return false;}

                return true;
            }else{
                return false;
            }
        }
        #endregion
        #region public member
        /// <summary>
        /// 日志信息
        /// </summary>
        public LogInfo LogInfo
        {
            get { return m_LogInfo;  }
            set { m_LogInfo = value; }
        }
        #endregion
    }
}
