/*
 * Holds a FunctionVersion and a Result read from XML, both null at first; it has the same shape as
 * the other response classes beside it and adds no behaviour of its own.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtSetCustomControlNS
{
    /// <summary>
    /// AppResExtSetCustomControl要求電文データクラス
    /// </summary>
    public class AppResExtSetCustomControl : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;

        /// <summary>
        /// インスタンス
        /// </summary>
        public AppResExtSetCustomControl()
        {
            m_FunctionVersion = null;
            m_Result = null;
        }

        /// <summary>
        /// 指定した文字列を逆シリアライズし、AppResExtSetCustomControl クラスに変換する。 
        /// </summary>
        /// <param name="s">文字列(XML文書)</param>
        /// <returns>AppResExtSetCustomControl クラス</returns>
        public AppResExtSetCustomControl XmlDeserialize(string s)
        {
            // The base class parses the string and this wrapper only casts, so a result of another
            // type throws InvalidCastException, a null one is returned as null, and the instance
            // it is called on need not hold data.
            return (AppResExtSetCustomControl)base.XmlDeserialize(s);
        }

        #region アクセサ

        public FunctionVersion FunctionVersion
        {
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }
        public Result Result
        {
            set { m_Result = value; }
            get { return m_Result; }
        }
        #endregion
    }
}
