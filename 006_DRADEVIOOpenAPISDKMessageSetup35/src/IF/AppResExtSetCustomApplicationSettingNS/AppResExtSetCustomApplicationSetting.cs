/*
 * Holds two optional parts, a FunctionVersion and a Result, and adds XML conversion, deep copying
 * and value comparison on top of DataModelsBase. Conversion to and from XML is handled by the base
 * class. Clone and Equals visit the version first and then the result, leaving each part's work to
 * that part's own Clone or Equals.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetCustomApplicationSettingNS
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
        /// 序列化
        /// </summary>
        /// <returns>自定义应用设置应答序列化后的字符串</returns>
        public string XmlSerialize()
        {
            // The string is produced entirely by the base implementation.
            return base.XmlSerialize();
        }
        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="s">序列化后的字符串</param>
        /// <returns>自定义应用设置应答：反序列化后的数据</returns>
        public AppResExtSetCustomApplicationSetting XmlDeserialize(string s)
        {
            // A null result passes through the cast as null; an object of another type makes the
            // cast throw InvalidCastException.
            return (AppResExtSetCustomApplicationSetting)base.XmlDeserialize(s);
        }
        /// <summary>
        /// 复制自定义应用设置应答
        /// </summary>
        /// <returns>AppResExtSetCustomApplicationSetting类型</returns>
        public AppResExtSetCustomApplicationSetting Clone()
        {
            AppResExtSetCustomApplicationSetting theObj = new AppResExtSetCustomApplicationSetting();
            // Each set part is cloned separately, so the copy shares no part objects with the
            // source. Unset parts remain null.
            if(m_FunctionVersion != null){ theObj.FunctionVersion = m_FunctionVersion.Clone(); }
            if(m_Result != null){ theObj.Result = m_Result.Clone(); }
            return theObj;
        }
        /// <summary>
        /// 比较自定义应用设置应答
        /// </summary>
        /// <param name="obj">AppResExtSetCustomApplicationSetting类型</param>
        /// <returns>true : 相同 | false : 不相同</returns>
        public bool Equals(AppResExtSetCustomApplicationSetting obj)
        {
            // A null argument is never equal. A part set on one side only is a mismatch, and a
            // part missing on both sides counts as equal.
            if(obj != null){
                if(m_FunctionVersion == null && obj.FunctionVersion != null || m_FunctionVersion != null && obj.FunctionVersion == null)
                {return false;}
                if(m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion))
                {return false;}

                if(m_Result == null && obj.Result != null || m_Result != null && obj.Result == null)
                {return false;}
                // When both results are present, the argument's Result.Equals makes the decision.
                if(m_Result != null && obj.Result != null && !obj.Result.Equals(m_Result))
                {return false;}

                return true;
            }else{
                return false;
            }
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
