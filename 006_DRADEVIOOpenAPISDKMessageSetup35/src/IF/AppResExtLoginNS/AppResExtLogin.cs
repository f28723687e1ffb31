/*
 * Carries a login reply made of three optional parts, a function version, a result and operator
 * information, and maps it to and from XML through DataModelsBase. Clone and Equals walk the three
 * parts in the same order, FunctionVersion, Result, OperatorInfo, and treat a null part as absent:
 * Clone copies only the parts that are set, and Equals requires the same parts to be present and
 * each present pair to match.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtLoginNS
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
            // All three parts start as null, so a freshly built reply has no parts for Clone to
            // copy or Equals to compare.
            m_FunctionVersion = null;
            m_Result = null;
            m_OperatorInfo = null;
        }

        /// <summary>
        /// このクラスを表現した文字列を返却する。
        /// </summary>
        /// <returns>文字列</returns>
        public new string XmlSerialize()
        {
            // Because the method is declared new rather than override, a call through a
            // DataModelsBase reference goes straight to the base method; both paths produce the
            // same string here.
            return base.XmlSerialize();
        }

        /// <summary>
        /// 指定した文字列を逆シリアライズし、AppResExtLogin クラスに変換する。 
        /// </summary>
        /// <param name="s">文字列(XML文書)</param>
        /// <returns>AppResExtLogin クラス</returns>
        public AppResExtLogin XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type,
            // and passes a null result through as null.
            return (AppResExtLogin)base.XmlDeserialize(s);
        }

        /// <summary>
        /// AppResExtLogin型の内容を複製したインスタンスを返す
        /// </summary>
        public AppResExtLogin Clone()
        {
            // Parts that are null here stay null in the copy, since the new instance's constructor
            // sets them to null.
            AppResExtLogin o = new AppResExtLogin();
            if (null != m_FunctionVersion)
            {
                o.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (null != m_Result)
            {
                o.Result = m_Result.Clone();
            }
            if (null != m_OperatorInfo)
            {
                o.OperatorInfo = m_OperatorInfo.Clone();
            }

            return o;
        }

        /// <summary>
        /// 指定したAppResExtLogin型の内容と、現在のインスタンスの内容が等しいか比較する
        /// </summary>
        /// <param name="obj">比較対象の AppResExtLogin を指定</param>
        /// <returns>指定した AppResExtLogin と現在のインスタンスの内容が同じならtrue</returns>
        public bool Equals(AppResExtLogin obj)
        {
            // Each part is checked in two steps: presence on exactly one side returns false, then,
            // when both are present, the part's own Equals decides; a part missing on both sides
            // counts as equal.
            if (null != obj)
            {
                //構造体の比較
                if ((null == m_FunctionVersion && null != obj.FunctionVersion) ||
                    (null != m_FunctionVersion && null == obj.FunctionVersion))
                {
                    return false;
                }
                //値の比較
                if (null != m_FunctionVersion && null != obj.FunctionVersion)
                {
                    if (false == obj.FunctionVersion.Equals(m_FunctionVersion))
                    {
                        return false;
                    }
                }

                //構造体の比較
                if ((null == m_Result && null != obj.Result) ||
                    (null != m_Result && null == obj.Result))
                {
                    return false;
                }
                //値の比較
                if (null != m_Result && null != obj.Result)
                {
                    if (false == obj.Result.Equals(m_Result))
                    {
                        return false;
                    }
                }

                //構造体の比較
                if ((null == m_OperatorInfo && null != obj.OperatorInfo) ||
                    (null != m_OperatorInfo && null == obj.OperatorInfo))
                {
                    return false;
                }
                //値の比較
                if (null != m_OperatorInfo && null != obj.OperatorInfo)
                {
                    if (false == obj.OperatorInfo.Equals(m_OperatorInfo))
                    {
                        return false;
                    }
                }
                return true;
            }
            // A null argument returns false.
            return false;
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
