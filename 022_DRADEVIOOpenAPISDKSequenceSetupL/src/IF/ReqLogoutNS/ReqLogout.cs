/*
 * Represents a logout request with no fields of its own; serialization goes through
 * DataModelsBase, and copying and comparison have nothing to carry.
 */
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqLogoutNS
{
    /// <summary>
    /// Xml構造を保持するクラス。
    /// Logoutリクエストのxml情報を保持する。
    /// </summary>
    public class ReqLogout : DataModelsBase
    {
        /// <summary>
        /// 各フィールド変数の初期化
        /// </summary>
        public ReqLogout()
        {
        }

        /// <summary>
        /// オブジェクトのXmlSerialize
        /// </summary> 
        /// <returns>保持する変数のXmlSerialize</returns>
        public string XmlSerialize()
        {
            // Delegates entirely to DataModelsBase; this class contributes no fields to the
            // output.
            return base.XmlSerialize();
        }

        /// <summary>
        /// オブジェクトのXmlDeserialize
        /// </summary> 
        /// <param name="s">XML文字列</param>
        /// <returns>ReqLogoutNSクラスのインスタンス</returns>
        public ReqLogout XmlDeserialize(string s)
        {
            // The base result is cast to ReqLogout: a null passes through, and an object of
            // another type makes the cast throw InvalidCastException.
            return (ReqLogout)base.XmlDeserialize(s);
        }

        /// <summary>
        /// オブジェクトのコピーを作成するメソッド
        /// </summary>
        /// <returns>作成したクラスのディープコピー</returns>
        public ReqLogout Clone()
        {
            // With no fields to copy, a new instance is a complete copy.
            return new ReqLogout();
        }

        /// <summary>
        /// オブジェクトの比較メソッド
        /// </summary> 
        /// <param name="obj">比較対象のReqLogoutNSクラスのオブジェクト</param>
        /// <returns>true / false</returns>
        public bool Equals(ReqLogout obj)
        {
            // Any non-null ReqLogout counts as equal, since there is nothing to compare; null
            // gives false.
            if (obj != null)
            {
            }
            else
            {
                return false;
            }
            return true;
        }
    }
}
