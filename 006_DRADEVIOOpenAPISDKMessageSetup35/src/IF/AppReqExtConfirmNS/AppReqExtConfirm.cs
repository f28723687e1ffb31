/*
 * Holds a request made of a function version and a confirmation item string, and converts it to
 * and from XML through DataModelsBase. XmlSerialize and XmlDeserialize pass the work to the base
 * class, and XmlDeserialize casts the base result back to this type so callers get typed access.
 * Clone builds a new instance and copies each field, replacing FunctionVersion with its own Clone
 * result. Equals compares the two fields one after the other, and null matches only null.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtConfirmNS
{
    /// <summary>
    /// 詳細情報取得要求クラス
    /// </summary>
    public class AppReqExtConfirm : DataModelsBase
    {
        /// <summary>
        /// ファンクションバージョンクラス
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        /// <summary>
        /// 確認項目
        /// </summary>
        private string m_Item;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppReqExtConfirm()
        {
            // FunctionVersion starts null and stays null until a caller sets it. Item is left at
            // its default null, so Clone and Equals both handle null for each field.
            m_FunctionVersion = null;
        }

        /// <summary>
        /// XMLシリアライズ文字列取得メソッド
        /// </summary>
        /// <returns>XMLシリアライズ文字列</returns>        
        /// <exception cref="System.Exception"></exception>
        public new string XmlSerialize()
        {
            // Declared with new, so it hides the base method rather than overriding it. A call
            // through a DataModelsBase reference goes straight to the base version, and a call
            // through this type reaches the same base code.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLデシリアライズインスタンス取得メソッド
        /// </summary>
        /// <param name="s">XMLデシリアライズ文字列</param>
        /// <returns>インスタンス</returns>        
        /// <exception cref="System.Exception"></exception>
        public AppReqExtConfirm XmlDeserialize(string s)
        {
            // The cast only succeeds if the base returns an instance of this class; any other
            // runtime type raises InvalidCastException.
            return (AppReqExtConfirm)base.XmlDeserialize(s);
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>コピーインスタンス</returns>
        public AppReqExtConfirm Clone()
        {
            AppReqExtConfirm ret = new AppReqExtConfirm();
            // A null FunctionVersion is left null in the copy, because calling Clone on it would
            // throw.
            if (m_FunctionVersion != null)
            {
                ret.FunctionVersion = m_FunctionVersion.Clone();
            }
            // Strings are immutable, so copying the reference gives the copy a value that later
            // changes to either instance cannot affect.
            ret.Item = m_Item;
            return ret;
        }

        /// <summary>
        /// 同一性判定メソッド
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>同一=true/非同一=false</returns>
        public bool Equals(AppReqExtConfirm obj)
        {
            // A null argument is never equal. Each field pair matches only when both sides are
            // null, or both are set and equal. Item is compared with string.Equals, which is
            // ordinal and case-sensitive, so "A" and "a" differ and null differs from an empty
            // string.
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
                if (m_Item == null && obj.Item != null)
                {
                    return false;
                }
                if (m_Item != null && obj.Item == null)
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
        /// 確認項目プロパティ
        /// </summary>
        public string Item
        {
            get
            {
                return m_Item;
            }
            set
            {
                m_Item = value;
            }
        }
    }
}
