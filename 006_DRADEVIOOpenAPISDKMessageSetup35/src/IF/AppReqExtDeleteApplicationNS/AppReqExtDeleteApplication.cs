/*
 * Holds three optional parts (a FunctionVersion, an OperatorInfo and an ApplicationRegistration)
 * and adds XML round-tripping, deep copying and value comparison on top of DataModelsBase.
 * Serialization and deserialization go straight to the base class. Clone and Equals work through
 * the three parts in the same order, leaving each part's work to that part's own Clone or Equals.
 * Every part starts as null. A null part is copied as null and matches only another null part.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtDeleteApplicationNS
{
    public class AppReqExtDeleteApplication : DataModelsBase
    {
        #region private member
        private FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;
        private ApplicationRegistration m_ApplicationRegistration;
        #endregion
        #region constructor
        /// <summary>
        /// 初始化自定义应用_删除
        /// </summary>
        public AppReqExtDeleteApplication()
        {
            m_FunctionVersion = null;
            m_OperatorInfo = null;
            m_ApplicationRegistration = null;
        }
        #endregion
        #region public method
        /// <summary>
        /// 序列化
        /// </summary>
        /// <returns>自定义应用_删除序列化后的字符串</returns>
        public string XmlSerialize()
        {
            // This only forwards to the base implementation, so the returned string comes entirely
            // from DataModelsBase.
            return base.XmlSerialize();
        }
        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="s">序列化后的字符串</param>
        /// <returns>自定义应用_删除：反序列化后的数据</returns>
        public AppReqExtDeleteApplication XmlDeserialize(string s)
        {
            // The cast passes a null result through as null, and throws InvalidCastException if
            // the base call yields an object of some other type.
            return (AppReqExtDeleteApplication)base.XmlDeserialize(s);
        }
        /// <summary>
        /// 复制自定义应用_删除
        /// </summary>
        /// <returns>AppReqExtDeleteApplication类型</returns>
        public AppReqExtDeleteApplication Clone()
        {
            AppReqExtDeleteApplication theObj = new AppReqExtDeleteApplication();
            // Each non-null part is copied through its own Clone, so the copy shares no part
            // objects with the original. Null parts stay null because the constructor already set
            // them so.
            if(m_FunctionVersion != null){ theObj.FunctionVersion = m_FunctionVersion.Clone(); }
            if(m_OperatorInfo != null){ theObj.OperatorInfo = m_OperatorInfo.Clone(); }
            if(m_ApplicationRegistration != null){ theObj.ApplicationRegistration = m_ApplicationRegistration.Clone(); }
            return theObj;
        }
        /// <summary>
        /// 比较自定义应用_删除
        /// </summary>
        /// <param name="obj">AppReqExtDeleteApplication类型</param>
        /// <returns>true : 相同 | false : 不相同</returns>
        public bool Equals(AppReqExtDeleteApplication obj)
        {
            // A null argument is never equal. This overload is chosen only when the argument's
            // static type is this class; calls made through object still use object.Equals.
            if(obj != null){
                // For each part, one side null and the other not means a mismatch, and both null
                // counts as equal. Only when both are set does the argument's part Equals decide,
                // and the first mismatch returns false.
                if(m_FunctionVersion == null && obj.FunctionVersion != null || m_FunctionVersion != null && obj.FunctionVersion == null)
                {return false;}
                if(m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion))
                {return false;}

                if(m_OperatorInfo == null && obj.OperatorInfo != null || m_OperatorInfo != null && obj.OperatorInfo == null)
                {return false;}
                if(m_OperatorInfo != null && obj.OperatorInfo != null && !obj.OperatorInfo.Equals(m_OperatorInfo))
                {return false;}

                if(m_ApplicationRegistration == null && obj.ApplicationRegistration != null || m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {return false;}
                if(m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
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
        public OperatorInfo OperatorInfo
        {
            get { return m_OperatorInfo;  }
            set { m_OperatorInfo = value; }
        }
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration;  }
            set { m_ApplicationRegistration = value; }
        }
        #endregion
    }
}
