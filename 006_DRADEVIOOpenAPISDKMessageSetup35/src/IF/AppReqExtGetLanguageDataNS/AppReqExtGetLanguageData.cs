/*
 * Carries a request made of a function version and a language string, and converts it to and from
 * XML through DataModelsBase. The XML methods pass straight to the base class, with XmlDeserialize
 * casting the base result back to this type. Clone copies both fields, replacing FunctionVersion
 * with its Clone result so the copy holds a separate instance. Equals requires both fields to
 * match, and null counts as equal only to null.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetLanguageDataNS
{
    /// <summary>
    /// 多言語データ取得要求クラス
    /// </summary>
    public class AppReqExtGetLanguageData : DataModelsBase
    {
        /// <summary>
        /// ファンクションバージョンクラス
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        /// <summary>
        /// 指定言語
        /// </summary>
        private string m_SpecifiedLanguage;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppReqExtGetLanguageData()
        {
            // SpecifiedLanguage has no explicit initializer and, like FunctionVersion, stays null
            // until a caller sets it.
            m_FunctionVersion = null;
        }

        /// <summary>
        /// XMLシリアライズ文字列取得メソッド
        /// </summary>
        /// <returns>XMLシリアライズ文字列</returns>        
        /// <exception cref="System.Exception"></exception>
        public new string XmlSerialize()
        {
            // Hides the base method with new instead of overriding it, so calls through this type
            // and through DataModelsBase both reach the same base implementation.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLデシリアライズインスタンス取得メソッド
        /// </summary>
        /// <param name="s">XMLデシリアライズ文字列</param>
        /// <returns>インスタンス</returns>        
        /// <exception cref="System.Exception"></exception>
        public AppReqExtGetLanguageData XmlDeserialize(string s)
        {
            // The base result must be an instance of this class; any other runtime type makes the
            // cast throw InvalidCastException.
            return (AppReqExtGetLanguageData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>コピーインスタンス</returns>
        public AppReqExtGetLanguageData Clone()
        {
            AppReqExtGetLanguageData ret = new AppReqExtGetLanguageData();
            // Cloning only a non-null FunctionVersion keeps a null field null in the copy and
            // avoids calling Clone on null.
            if (m_FunctionVersion != null)
            {
                ret.FunctionVersion = m_FunctionVersion.Clone();
            }
            // The language string is copied by reference, which is enough because strings are
            // immutable.
            ret.SpecifiedLanguage = m_SpecifiedLanguage;
            return ret;
        }

        /// <summary>
        /// 同一性判定メソッド
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>同一=true/非同一=false</returns>
        public bool Equals(AppReqExtGetLanguageData obj)
        {
            // Fields are checked in the order FunctionVersion, then SpecifiedLanguage, and the
            // first mismatch returns false. A null argument returns false.
            if (obj != null)
            {
                if (m_FunctionVersion == null && obj.FunctionVersion != null)
                {
                    return false;
                }
                if (m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                if (m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }
                if (m_SpecifiedLanguage == null && obj.SpecifiedLanguage != null)
                {
                    return false;
                }
                if (m_SpecifiedLanguage != null && obj.SpecifiedLanguage == null)
                {
                    return false;
                }
                // The comparison is ordinal, so "ja-JP" and "ja-jp" count as different values
                // here, and null does not equal an empty string.
                if (m_SpecifiedLanguage != null && obj.SpecifiedLanguage != null && !obj.SpecifiedLanguage.Equals(m_SpecifiedLanguage))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// ファンクションバージョンクラスプロパティ
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                m_FunctionVersion = value;
            }
        }
        /// <summary>
        /// 指定言語プロパティ
        /// </summary>
        public string SpecifiedLanguage
        {
            get
            {
                return m_SpecifiedLanguage;
            }
            set
            {
                m_SpecifiedLanguage = value;
            }
        }
    }
}
