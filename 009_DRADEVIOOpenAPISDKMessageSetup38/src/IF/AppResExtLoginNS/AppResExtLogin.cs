/*
 * Response data for a login: FunctionVersion, Result and an OperatorInfo that carries the AuthKey
 * string. XmlDeserialize hands the XML text to DataModelsBase and casts the object it returns to
 * this type.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtLoginNS
{
    /// <summary>
    /// AppResExtLogin要求電文データクラス
    /// </summary>
    public class AppResExtLogin : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        private OperatorInfo m_OperatorInfo;

        /// <summary>
        /// インスタンス
        /// </summary>
        public AppResExtLogin()
        {
            // All three parts start as null, so callers must check each one before reading it, for
            // instance OperatorInfo before its AuthKey.
            m_FunctionVersion = null;
            m_Result = null;
            m_OperatorInfo = null;
        }

        /// <summary>
        /// 指定した文字列を逆シリアライズし、AppResExtLogin クラスに変換する。 
        /// </summary>
        /// <param name="s">文字列(XML文書)</param>
        /// <returns>AppResExtLogin クラス</returns>
        public AppResExtLogin XmlDeserialize(string s)
        {
            // The explicit cast throws InvalidCastException if the base returns an object of
            // another type, and passes a null through unchanged.
            return (AppResExtLogin)base.XmlDeserialize(s);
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
        public OperatorInfo OperatorInfo
        {
            set { m_OperatorInfo = value; }
            get { return m_OperatorInfo; }
        }
        #endregion
    }
}
