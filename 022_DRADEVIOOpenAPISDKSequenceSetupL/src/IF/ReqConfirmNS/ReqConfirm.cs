using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS
{
    /// <summary> ReqConfirm データを管理するクラスです。</summary>
    /// <remarks> </remarks>
    public class ReqConfirm : DataModelsBase
    {
        /// <summary>確認項目</summary>
        private string m_Item;

        /// <summary>ReqConfirmを初期化します。</summary>
        /// <remarks>DataModelBasesから継承した初期化を含みます。</remarks>
        public ReqConfirm()
        {
        }

        /// <summary> ReqConfirmを初期化します。</summary>
        /// <param name="item">確認項目</param>
        /// <remarks> </remarks>
        public ReqConfirm(string item)
        {
            // The item is stored as given; null is allowed and is treated as absent by Equals.
            m_Item = item;
        }

        /// <summary> シリアライズ処理</summary>
        /// <remarks>このクラスのXmlSerializeをオーバーライド</remarks>
        new public string XmlSerialize()
        {
            // Hides the base method with new rather than overriding it.
            return base.XmlSerialize();
        }

        /// <summary> デシリアライズ処理</summary>
        /// <param name="s">シリアライズされた文字列</param>
        /// <remarks>このクラスのXmlDeserializeをオーバーライド</remarks>
        new public ReqConfirm XmlDeserialize(string s)
        {
            // The cast throws if the base returns another type.
            return (ReqConfirm)base.XmlDeserialize(s);
        }

        /// <summary> ReqConfirm オブジェクトを複製します。</summary>
        /// <returns>インスタンスのコピー</returns>
        /// <remarks> </remarks>
        public ReqConfirm Clone()
        {
            // Strings are immutable, so the copy can share the item.
            ReqConfirm tTmp = new ReqConfirm();
            tTmp.Item = m_Item;
            return tTmp;
        }

        /// <summary> 目的オブジェクトのメンバの値が、自分自身のメンバと等しいかどうかを調べます。</summary>
        /// <param name="obj">比較する ReqConfirm オブジェクト</param>
        /// <returns>true：同値、false：非同値</returns>
        /// <remarks> </remarks>
        public bool Equals(ReqConfirm obj)
        {
            // A null argument always gives false; the item is compared by ordinal string equality,
            // and a null matches only a null.
            if ((obj) != null)
            {
                if (m_Item == null && obj.Item != null || m_Item != null
                        && obj.Item == null)
                {
                    return false;
                }
                if (m_Item != null && obj.Item != null && !obj.Item.Equals(m_Item))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>取得、設定する確認項目を格納した String オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public string Item
        {
            set { m_Item = value; }
            get { return m_Item; }
        }
    }
}
