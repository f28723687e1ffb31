/*
 * Holds one Value string with a copy and a value comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS
{
    public class TextControl
    {
        #region private member
        private string m_Value;
        #endregion
        #region constructor
        /// <summary>
        /// 初始化TextControl类
        /// </summary>
        public TextControl()
        {
        }
        #endregion
        #region public method
        /// <summary>
        /// 对象的复制
        /// </summary>
        /// <returns>TextControl类型</returns>
        public TextControl Clone()
        {
            TextControl theObj = new TextControl();
            // Copying the reference is enough because strings are immutable.
            theObj.Value = m_Value;
            return theObj;
        }
        /// <summary>
        /// 对象的比较
        /// </summary>
        /// <param name="obj">TextControl类型</param>
        /// <returns>true : 指定的对象相同 | false : 指定的对象不相同</returns>
        public bool Equals(TextControl obj)
        {
            // A null argument is never equal. A null Value against a set one differs and two nulls
            // match; otherwise String.Equals compares them ordinally and case-sensitively.
            if(obj != null){
                if(m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
                {return false;}
                if(m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {return false;}

                return true;
            }else{
                return false;
            }
        }
        #endregion
        #region public member
        /// <summary>
        /// No checks are made: any string, including null or empty, is stored exactly as given.
        /// </summary>
        public string Value
        {
            get { return m_Value;  }
            set { m_Value = value; }
        }
        #endregion
    }
}
