/*
 * Holds a FunctionVersion and a Result for a DataModelsBase message, both null after construction
 * and later set either by a caller or by deserialization. XmlDeserialize passes the XML string to
 * the base class and narrows the object it returns to this class, so callers get typed access to
 * the two properties without casting.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetCustomApplicationSettingNS
{
    public class AppResExtSetCustomApplicationSetting : DataModelsBase
    {
        #region private member
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        #endregion
        #region constructor
        /// <summary>
        /// 初始化自定义应用设置应答
        /// </summary>
        public AppResExtSetCustomApplicationSetting()
        {
            m_FunctionVersion = null;
            m_Result = null;
        }
        #endregion
        #region public method
        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="s">序列化后的字符串</param>
        /// <returns>自定义应用设置应答：反序列化后的数据</returns>
        public AppResExtSetCustomApplicationSetting XmlDeserialize(string s)
        {
            // A parsed object of another type makes the cast throw InvalidCastException; a null
            // result passes through unchanged.
            return (AppResExtSetCustomApplicationSetting)base.XmlDeserialize(s);
        }
        #endregion
        #region public member
        /// <summary>
        /// 功能版本信息
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion;  }
            set { m_FunctionVersion = value; }
        }
        /// <summary>
        /// 结果
        /// </summary>
        public Result Result
        {
            get { return m_Result;  }
            set { m_Result = value; }
        }
        #endregion
    }
}
