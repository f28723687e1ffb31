/*
 * Holds the response to an icon deletion request: a version block and a result block, either of
 * which may be null. XmlSerialize and XmlDeserialize go through DataModelsBase, and Clone copies
 * each present block through its own Clone. Equals compares the version first, then the result,
 * treating two nulls as equal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteIconNS
{
    /// <summary> ResDeleteIcon データを管理するクラスです。</summary>
    /// <remarks> </remarks>
    public class ResDeleteIcon : DataModelsBase
    {

        /// <summary>OpenAPIバージョン情報</summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>実行結果</summary>
        private Result m_Result;

        /// <summary> ResDeleteIcon を初期化します。</summary>
        /// <remarks> </remarks>
        public ResDeleteIcon()
        {
            // Both blocks start null, so a freshly built response has neither version nor result
            // until they are set.
            m_FunctionVersion = null;
            m_Result = null;
        }

        /// <summary> シリアライズ処理</summary>
        /// <remarks>このクラスのXmlSerializeをオーバーライド</remarks>
        new public string XmlSerialize()
        {
            // Hides the base method with new. Through a DataModelsBase reference the base version
            // runs, which this one only calls.
            return base.XmlSerialize();
        }

        /// <summary> デシリアライズ処理</summary>
        /// <param name="s">シリアライズされた文字列</param>
        /// <remarks>このクラスのXmlDeserializeをオーバーライド</remarks>
        new public ResDeleteIcon XmlDeserialize(string s)
        {
            // If the base returns a different type the cast throws InvalidCastException, and null
            // is returned as null.
            return (ResDeleteIcon)base.XmlDeserialize(s);
        }

        /// <summary> ResDeleteIcon オブジェクトを複製します。</summary>
        /// <returns>インスタンスのコピー</returns>
        /// <remarks> </remarks>
        public ResDeleteIcon Clone()
        {
            ResDeleteIcon tTmp = new ResDeleteIcon();
            // Null blocks stay null on the copy, and present ones are duplicated through their own
            // Clone rather than shared.
            if (m_FunctionVersion != null)
            {
                tTmp.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                tTmp.Result = m_Result.Clone();
            }
            return tTmp;
        }

        /// <summary> 目的オブジェクトのメンバの値が、自分自身のメンバと等しいかどうかを調べます。</summary>
        /// <param name="obj">比較する ResDeleteIcon オブジェクト</param>
        /// <returns>True：同値、False：非同値</returns>
        /// <remarks> </remarks>
        public bool Equals(ResDeleteIcon obj)
        {
            // An overload taking ResDeleteIcon, not an override of object.Equals, and a null
            // argument returns false.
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
                // A result present on one side only makes the responses unequal, even when their
                // versions match.
                if (m_Result == null && obj.Result != null || m_Result != null
                        && obj.Result == null)
                {
                    return false;
                }
                // When both results are present, equality is decided by Result's own Equals,
                // called on the argument's block.
                if (m_Result != null && obj.Result != null && !obj.Result.Equals(m_Result))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>取得、設定する OpenAPIバージョン情報を格納した FunctionVersion オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public FunctionVersion FunctionVersion
        {
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }

        /// <summary>取得、設定する 実行結果を格納した Result オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public Result Result
        {
            set { m_Result = value; }
            get { return m_Result; }
        }
    }
}
