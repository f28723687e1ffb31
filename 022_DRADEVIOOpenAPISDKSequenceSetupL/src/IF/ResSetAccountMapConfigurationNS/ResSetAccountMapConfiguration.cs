/*
 * Models a SetAccountMapConfiguration response holding a single Result, serialized through
 * DataModelsBase, with a copy that clones the Result and a comparison that delegates to Result's
 * Equals.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

// ユーザー名前空間
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetAccountMapConfigurationNS
{
    /// <summary>
    /// Xml構造を保持するクラス。
    /// SetAccountMapConfigurationレスポンスのXml情報を保持する。
    /// </summary>
    public class ResSetAccountMapConfiguration : DataModelsBase
    {
        /// <summary>
        /// Resultのフィールド変数
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// 各フィールド変数の初期化
        /// </summary>
        public ResSetAccountMapConfiguration()
        {
            // Without a Result, Clone yields another object without one, and Equals matches only
            // other objects without one.
            m_Result = null;
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResSetAccountMapConfiguration(Result result)
        {
            // The Result is stored by reference, not cloned.
            m_Result = result;
        }

        /// <summary>
        /// オブジェクトのXmlSerialize
        /// </summary> 
        /// <returns>保持する変数のXmlSerialize</returns>
        public string XmlSerialize()
        {
            // Delegates to DataModelsBase, which produces the XML text.
            return base.XmlSerialize();
        }

        /// <summary>
        /// オブジェクトのXmlDeserialize
        /// </summary> 
        /// <param name="s">XML文字列</param>
        /// <returns>ResSetAccountMapConfigurationクラスのインスタンス</returns>
        public ResSetAccountMapConfiguration XmlDeserialize(string s)
        {
            // The base result is cast to this type; null passes through, and an object of another
            // type makes the cast throw InvalidCastException.
            return (ResSetAccountMapConfiguration)base.XmlDeserialize(s);
        }

        /// <summary>
        /// オブジェクトのコピーを作成するメソッド
        /// </summary> 
        /// <returns>作成したクラスのディープコピー</returns>
        public ResSetAccountMapConfiguration Clone()
        {
            ResSetAccountMapConfiguration ret = new ResSetAccountMapConfiguration();
            // A null Result is left null in the copy; otherwise the copy gets the Result's own
            // Clone.
            if (m_Result != null)
            {
                ret.Result = m_Result.Clone();
            }
            return ret;
        }

        /// <summary>
        /// オブジェクトの比較メソッド
        /// </summary> 
        /// <param name="obj">比較対象のResSetAccountMapConfigurationクラスのオブジェクト</param>
        /// <returns>true : 全て等しい false : 上記以外</returns>
        public bool Equals(ResSetAccountMapConfiguration obj)
        {
            // Overload for the concrete type, not an override of object.Equals; a null argument
            // returns false.
            if (obj != null)
            {
                // A null Result matches only null; two non-null Results are compared by the
                // argument's Result.Equals.
                if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else if (this.m_Result != null && obj.Result != null && !obj.Result.Equals(this.m_Result))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // The Results matched, or both were null.
            return true;
        }

        /// <summary>
        /// Resultの プロパティ（get/set）
        /// </summary>
        public Result Result
        {
            get { return this.m_Result; }
            set { this.m_Result = value; }
        }
    }
}
