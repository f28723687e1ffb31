/*
 * Models a Confirm response made of a Result object and an Item string, serialized through
 * DataModelsBase. Clone copies the Result through its own Clone and the string by reference, and
 * Equals checks Result before Item.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

// ユーザー名前空間
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS
{
    /// <summary>
    /// Xml構造を保持するクラス。
    /// Confirmレスポンスのxml情報を保持する。
    /// </summary>
    public class ResConfirm : DataModelsBase
    {
        /// <summary>
        /// Resultのフィールド変数
        /// </summary>
        private Result m_Result;
        /// <summary>
        /// Itemのフィールド変数
        /// </summary>
        private string m_Item;

        /// <summary>
        /// 各フィールド変数の初期化
        /// </summary>
        public ResConfirm()
        {
            // Item is left at its default of null.
            m_Result = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResConfirm(Result result, string item)
        {
            // Both values are kept as given; the Result object is not copied, so later changes to
            // it appear in this response.
            m_Result = result;
            m_Item = item;
        }
        /// <summary>
        /// オブジェクトのXmlSerialize
        /// </summary> 
        /// <returns>保持する変数のXmlSerialize</returns>
        public string XmlSerialize()
        {
            // Delegates to DataModelsBase, which decides the output.
            return base.XmlSerialize();
        }

        /// <summary>
        /// オブジェクトのXmlDeserialize
        /// </summary> 
        /// <param name="s">XML文字列</param>
        /// <returns>ResConfirmNSクラスのインスタンス</returns>
        public ResConfirm XmlDeserialize(string s)
        {
            // The base result is cast to ResConfirm; null passes through, and an object of another
            // type makes the cast throw InvalidCastException.
            return (ResConfirm)base.XmlDeserialize(s);
        }

        /// <summary>
        /// オブジェクトのコピーを作成するメソッド
        /// </summary> 
        /// <returns>作成したクラスのディープコピー</returns>
        public ResConfirm Clone()
        {
            ResConfirm ret = new ResConfirm();
            // A null Result stays null in the copy instead of Clone being called on null.
            if (m_Result != null)
            {
                ret.Result = m_Result.Clone();
            }
            // Item needs no clone, since strings are immutable.
            ret.Item = m_Item;
            return ret;
        }

        /// <summary>
        /// オブジェクトの比較メソッド
        /// </summary> 
        /// <param name="obj">比較対象のResConfirmNSクラスのオブジェクト</param>
        /// <returns>true / false</returns>
        public bool Equals(ResConfirm obj)
        {
            // An overload for the concrete type, not object.Equals; a null argument gives false.
            if (obj != null)
            {
                //Result
                if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
                {
                    // A null Result matches only null; otherwise Result's own Equals decides.
                    return false;
                }
                else if (this.m_Result != null && obj.Result != null && !obj.Result.Equals(this.m_Result))
                {
                    return false;
                }
                //Item
                if ((this.m_Item == null && obj.Item != null) || (this.m_Item != null && obj.Item == null))
                {
                    // Item is examined only after Result matched, using ordinal, case-sensitive
                    // string equality.
                    return false;
                }
                else if (this.m_Item != null && obj.Item != null && !obj.Item.Equals(this.m_Item))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // Both Result and Item matched.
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
        /// <summary>
        /// Itemの プロパティ（get/set）
        /// </summary>
        public string Item
        {
            get { return this.m_Item; }
            set { this.m_Item = value; }
        }
    }
}
