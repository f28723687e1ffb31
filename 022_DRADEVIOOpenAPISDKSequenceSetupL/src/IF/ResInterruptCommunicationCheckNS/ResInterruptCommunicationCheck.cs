/*
 * Models an InterruptCommunicationCheck response holding a FunctionVersion and a Result,
 * serialized through DataModelsBase. Only a parameterless constructor exists, so both parts are
 * assigned through the properties. Clone and Equals treat each part as optional, passing present
 * parts to their own Clone and Equals.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

// ユーザー名前空間
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS
{
    /// <summary>
    /// Xml構造を保持するクラス。
    /// InterruptCommunicationCheckレスポンスのXml情報を保持する。
    /// </summary>
    public class ResInterruptCommunicationCheck : DataModelsBase
    {
        /// <summary>
        /// FunctionVersionのフィールド変数
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        /// <summary>
        /// Resultのフィールド変数
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// 各フィールド変数の初期化
        /// </summary>
        public ResInterruptCommunicationCheck()
        {
            // Both parts start null; Equals treats two such fresh objects as equal.
            m_FunctionVersion = null;
            m_Result = null;
        }

        /// <summary>
        /// オブジェクトのXmlSerialize
        /// </summary> 
        /// <returns>保持する変数のXmlSerialize</returns>
        public string XmlSerialize()
        {
            // Delegates to DataModelsBase, which decides the XML content.
            return base.XmlSerialize();
        }

        /// <summary>
        /// オブジェクトのXmlDeserialize
        /// </summary> 
        /// <param name="s">XML文字列</param>
        /// <returns>ResInterruptCommunicationCheckクラスのインスタンス</returns>
        public ResInterruptCommunicationCheck XmlDeserialize(string s)
        {
            // The base result is cast to this type; null passes through, and an object of another
            // type makes the cast throw InvalidCastException.
            return (ResInterruptCommunicationCheck) base.XmlDeserialize(s);
        }

        /// <summary>
        /// オブジェクトのコピーを作成するメソッド
        /// </summary> 
        /// <returns>作成したクラスのディープコピー</returns>
        public ResInterruptCommunicationCheck Clone()
        {
            ResInterruptCommunicationCheck ret = new ResInterruptCommunicationCheck();
            // Each part is cloned only when present, so a null part stays null and Clone is never
            // called on null.
            if (m_FunctionVersion != null)
            {
                ret.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                ret.Result = m_Result.Clone();
            }
            return ret;
        }

        /// <summary>
        /// オブジェクトの比較メソッド
        /// </summary> 
        /// <param name="obj">比較対象のResInterruptCommunicationCheckクラスのオブジェクト</param>
        /// <returns>true : 全て等しい false : 上記以外</returns>
        public bool Equals(ResInterruptCommunicationCheck obj)
        {
            // An overload for the concrete type; object-typed calls go to object.Equals. A null
            // argument gives false.
            if (obj != null)
            {
                // FunctionVersion first: null matches only null, otherwise FunctionVersion's
                // Equals decides, with the argument's object as the receiver.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
                // Result is checked only after FunctionVersion matched, with the same null rules.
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
            // Each part matched, or was null on both sides.
            return true;
        }

        /// <summary>
        /// FunctionVersionの プロパティ（get/set）
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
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
