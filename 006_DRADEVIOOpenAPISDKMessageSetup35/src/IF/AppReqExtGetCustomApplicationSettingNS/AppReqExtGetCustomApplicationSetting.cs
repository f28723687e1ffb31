/*
 * Represents a request whose only content is a function version, with XML conversion passed to
 * DataModelsBase. XmlSerialize goes straight to the base, and XmlDeserialize casts the base result
 * to this type. Clone and Equals look only at FunctionVersion, so any two instances that both have
 * a null FunctionVersion compare equal.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetCustomApplicationSettingNS
{
    /// <summary>
    /// カスタム設定情報取得要求クラス
    /// </summary>
    public class AppReqExtGetCustomApplicationSetting : DataModelsBase
    {
        /// <summary>
        /// ファンクションバージョンクラス
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppReqExtGetCustomApplicationSetting()
        {
            // Null is a valid resting state here; Clone and Equals both check for it before
            // touching the field.
            m_FunctionVersion = null;
        }

        /// <summary>
        /// XMLシリアライズ文字列取得メソッド
        /// </summary>
        /// <returns>XMLシリアライズ文字列</returns>        
        /// <exception cref="System.Exception"></exception>
        public new string XmlSerialize()
        {
            // Declared with new, so it hides rather than overrides the base method. Whichever
            // method the static type of the reference picks, the same base code runs.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLデシリアライズインスタンス取得メソッド
        /// </summary>
        /// <param name="s">XMLデシリアライズ文字列</param>
        /// <returns>インスタンス</returns>        
        /// <exception cref="System.Exception"></exception>
        public AppReqExtGetCustomApplicationSetting XmlDeserialize(string s)
        {
            // Casting the base result gives callers a typed instance; a different runtime type
            // would raise InvalidCastException.
            return (AppReqExtGetCustomApplicationSetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>コピーインスタンス</returns>
        public AppReqExtGetCustomApplicationSetting Clone()
        {
            AppReqExtGetCustomApplicationSetting ret = new AppReqExtGetCustomApplicationSetting();
            // With a null FunctionVersion the copy is just a fresh instance, which Equals then
            // treats as equal to the source.
            if (m_FunctionVersion != null)
            {
                ret.FunctionVersion = m_FunctionVersion.Clone();
            }
            return ret;
        }

        /// <summary>
        /// 同一性判定メソッド
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>同一=true/非同一=false</returns>
        public bool Equals(AppReqExtGetCustomApplicationSetting obj)
        {
            // The order of the checks matters: the first two catch a null on one side only, so the
            // third can call FunctionVersion.Equals without a null receiver. A null argument
            // returns false.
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
    }
}
