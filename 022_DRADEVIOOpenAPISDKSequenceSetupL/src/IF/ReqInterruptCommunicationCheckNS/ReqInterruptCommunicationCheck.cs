/*
 * Holds a request that carries only a version block, which may be null. XmlSerialize and
 * XmlDeserialize hand off to DataModelsBase, and Clone copies the version block through its own
 * Clone. Equals treats two nulls as equal and a null against a value as different.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS
{
    /// <summary> ReqInterruptCommunicationCheck データを管理するクラスです。</summary>
    /// <remarks> </remarks>
    public class ReqInterruptCommunicationCheck : DataModelsBase
    {
        /// <summary>OpenAPIバージョン情報</summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary> ReqInterruptCommunicationCheck を初期化します。</summary>
        /// <remarks> </remarks>
        public ReqInterruptCommunicationCheck()
        {
            m_FunctionVersion = null;
        }

        /// <summary> シリアライズ処理</summary>
        /// <remarks>このクラスのXmlSerializeをオーバーライド</remarks>
        new public string XmlSerialize()
        {
            // Hides the base method with new instead of overriding it, so a DataModelsBase
            // reference calls the base version directly.
            return base.XmlSerialize();
        }

        /// <summary> デシリアライズ処理</summary>
        /// <param name="s">シリアライズされた文字列</param>
        /// <remarks>このクラスのXmlDeserializeをオーバーライド</remarks>
        new public ReqInterruptCommunicationCheck XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base yields another type; a null result
            // passes through as null.
            return (ReqInterruptCommunicationCheck)base.XmlDeserialize(s);
        }

        /// <summary> ReqInterruptCommunicationCheck オブジェクトを複製します。</summary>
        /// <returns>インスタンスのコピー</returns>
        /// <remarks> </remarks>
        public ReqInterruptCommunicationCheck Clone()
        {
            ReqInterruptCommunicationCheck tTmp = new ReqInterruptCommunicationCheck();
            // With no version block, the copy is left as the constructor built it, with a null
            // version.
            if (m_FunctionVersion != null)
            {
                tTmp.FunctionVersion = m_FunctionVersion.Clone();
            }
            return tTmp;
        }

        /// <summary> 目的オブジェクトのメンバの値が、自分自身のメンバと等しいかどうかを調べます。</summary>
        /// <param name="obj">比較する ReqInterruptCommunicationCheck オブジェクト</param>
        /// <returns>true：同値、false：非同値</returns>
        /// <remarks> </remarks>
        public bool Equals(ReqInterruptCommunicationCheck obj)
        {
            // An overload, not an override of object.Equals, and a null argument returns false.
            // When both version blocks are present, they are compared by FunctionVersion's own
            // Equals.
            if ((obj) != null)
            {
                if (m_FunctionVersion == null && obj.FunctionVersion != null
                        || m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                if (m_FunctionVersion != null && obj.FunctionVersion != null
                        && !obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>取得、設定する OpenAPIバージョン情報を格納した FunctionVersion オブジェクト</summary>
        public FunctionVersion FunctionVersion
        {
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }
    }
}
