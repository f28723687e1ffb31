/*
 * Holds a request that registers an application: a registration type block, an application block
 * and a solution key string. Serialization passes through DataModelsBase. Clone copies the two
 * blocks through their own Clone methods and the key by reference. Equals compares registration
 * type, application and key in that order, stopping at the first mismatch.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationNS
{
    /// <summary> ReqSetApplication データを管理するクラスです。</summary>
    /// <remarks> </remarks>
    public class ReqSetApplication : DataModelsBase
    {
        /// <summary>登録タイプ</summary>
        private RegistrationType m_RegistrationType;

        /// <summary>アプリケーション情報</summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>ソリューション識別キーを指定します。</summary>
        private string m_SolutionKey;

        /// <summary> ReqSetApplication を初期化します。</summary>
        /// <remarks> </remarks>
        public ReqSetApplication()
        {
            // The solution key is not assigned here and starts null, as reference-type fields do
            // by default.
            m_RegistrationType = null;
            m_ApplicationRegistration = null;
        }

        /// <summary> シリアライズ処理</summary>
        /// <remarks>このクラスのXmlSerializeをオーバーライド</remarks>
        new public string XmlSerialize()
        {
            // Hides the base method with new, so calls through a DataModelsBase reference reach
            // the base directly.
            return base.XmlSerialize();
        }

        /// <summary> デシリアライズ処理</summary>
        /// <param name="s">シリアライズされた文字列</param>
        /// <remarks>このクラスのXmlDeserializeをオーバーライド</remarks>
        new public ReqSetApplication XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException when the base returns another type, and a null
            // result comes back as null.
            return (ReqSetApplication)base.XmlDeserialize(s);
        }

        /// <summary> ReqSetApplication オブジェクトを複製します。</summary>
        /// <returns>インスタンスのコピー</returns>
        /// <remarks> </remarks>
        public ReqSetApplication Clone()
        {
            // Blocks absent on the source stay null on the copy, because it starts from the
            // parameterless constructor.
            ReqSetApplication tTmp = new ReqSetApplication();
            if (m_RegistrationType != null)
            {
                tTmp.RegistrationType = m_RegistrationType.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                tTmp.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            // The key is a string, so copying the reference is enough; strings cannot be changed
            // in place.
            tTmp.SolutionKey = m_SolutionKey;
            return tTmp;
        }

        /// <summary> 目的オブジェクトのメンバの値が、自分自身のメンバと等しいかどうかを調べます。</summary>
        /// <param name="obj">比較する ReqSetApplication オブジェクト</param>
        /// <returns>True：同値、False：非同値</returns>
        /// <remarks> </remarks>
        public bool Equals(ReqSetApplication obj)
        {
            // An overload taking ReqSetApplication, not an override of object.Equals, and a null
            // argument returns false.
            if ((obj) != null)
            {
                if (m_RegistrationType == null && obj.RegistrationType != null || m_RegistrationType != null
                        && obj.RegistrationType == null)
                {
                    return false;
                }
                // Registration types compare through RegistrationType's own Equals, called on the
                // argument's block.
                if (m_RegistrationType != null && obj.RegistrationType != null
                        && !obj.RegistrationType.Equals(m_RegistrationType))
                {
                    return false;
                }
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null
                        || m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null
                        && !obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                {
                    return false;
                }
                // A null key matches only another null key, so an empty key and a null key differ.
                if (m_SolutionKey == null && obj.SolutionKey != null || m_SolutionKey != null
                        && obj.SolutionKey == null)
                {
                    return false;
                }
                // Keys compare ordinally and case-sensitively, so keys that differ only in case
                // make the requests unequal.
                if (m_SolutionKey != null && obj.SolutionKey != null && !obj.SolutionKey.Equals(m_SolutionKey))
                {
                    return false;
                }
                // Reached only when all three members match.
                return true;
            }
            return false;
        }

        /// <summary>取得、設定する アプリケーション登録を格納したRegistrationType オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public RegistrationType RegistrationType
        {
            set { m_RegistrationType = value; }
            get { return m_RegistrationType; }
        }
        /// <summary>取得、設定する アプリケーション情報を格納したApplicationRegistration オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public ApplicationRegistration ApplicationRegistration
        {
            set { m_ApplicationRegistration = value; }
            get { return m_ApplicationRegistration; }
        }

        /// <summary>取得、設定するソリューション識別キー を格納したString オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public string SolutionKey
        {
            // The key is stored as given, with no trimming or validation.
            set { m_SolutionKey = value; }
            get { return m_SolutionKey; }
        }
    }
}
