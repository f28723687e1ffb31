/*
 * Models a request that sets an account map, combining a function version, operator information,
 * an application registration, a SpecialUserType string and an AccountMap, and converts it to and
 * from XML through DataModelsBase. Callers fill it through the properties and then serialize it;
 * deserializing returns the base result cast to this type. Clone replaces each nested object with
 * the result of its own Clone and copies the string by reference. Equals walks the five fields in
 * declaration order and returns false at the first pair where only one side is null or the values
 * differ.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;


using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetAccountMapNS
{
    /// <summary>
    /// アカウントマップ設定要求クラス
    /// </summary>
    public class AppReqExtSetAccountMap : DataModelsBase
    {
        /// <summary>
        /// ファンクションバージョンクラス
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        /// <summary>
        /// 操作者情報クラス
        /// </summary>
        private OperatorInfo m_OperatorInfo;
        /// <summary>
        /// アプリケーション登録番号クラス
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// LDAPサーバーの認証時に認証ユーザー種別を指定
        /// </summary>
        private string m_SpecialUserType;
        /// <summary>
        /// アカウントマップクラス
        /// </summary>
        private AccountMap m_AccountMap;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppReqExtSetAccountMap()
        {
            // The four nested objects start null, and the string field is left at its default
            // null. For this reason Clone and Equals check every field for null before using it.
            m_FunctionVersion = null;
            m_OperatorInfo = null;
            m_ApplicationRegistration = null;
            m_AccountMap = null;
        }

        /// <summary>
        /// XMLシリアライズ文字列取得メソッド
        /// </summary>
        /// <returns>XMLシリアライズ文字列</returns>        
        /// <exception cref="System.Exception"></exception>
        public new string XmlSerialize()
        {
            // Declared with new, so it hides the base method instead of overriding it; calls
            // through either type run the same base code.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLデシリアライズインスタンス取得メソッド
        /// </summary>
        /// <param name="s">XMLデシリアライズ文字列</param>
        /// <returns>インスタンス</returns>        
        /// <exception cref="System.Exception"></exception>
        public AppReqExtSetAccountMap XmlDeserialize(string s)
        {
            // The cast assumes the base returns an instance of this class; any other runtime type
            // raises InvalidCastException.
            return (AppReqExtSetAccountMap)base.XmlDeserialize(s);
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>コピーインスタンス</returns>
        public AppReqExtSetAccountMap Clone()
        {
            AppReqExtSetAccountMap ret = new AppReqExtSetAccountMap();
            // Each nested field is cloned only when set. A null field is left null in the copy,
            // which also keeps Equals between source and copy true.
            if (m_FunctionVersion != null)
            {
                ret.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_OperatorInfo != null)
            {
                ret.OperatorInfo = m_OperatorInfo.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                ret.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            // SpecialUserType is a string, so it is copied by reference without a null check; a
            // null value simply stays null.
            ret.SpecialUserType = m_SpecialUserType;
            if (m_AccountMap != null)
            {
                ret.AccountMap = m_AccountMap.Clone();
            }
            return ret;
        }

        /// <summary>
        /// 同一性判定メソッド
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>同一=true/非同一=false</returns>
        public bool Equals(AppReqExtSetAccountMap obj)
        {
            // A null argument returns false. For each field, the first two checks catch a null on
            // one side only, and the third calls the nested Equals only when both sides are set,
            // so that Equals never runs on a null receiver.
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
                if (m_OperatorInfo == null && obj.OperatorInfo != null)
                {
                    return false;
                }
                if (m_OperatorInfo != null && obj.OperatorInfo == null)
                {
                    return false;
                }
                // The nested comparison runs from the argument's side, calling the argument's
                // OperatorInfo.Equals with this instance's value as the parameter.
                if (m_OperatorInfo != null && obj.OperatorInfo != null && !obj.OperatorInfo.Equals(m_OperatorInfo))
                {
                    return false;
                }
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                {
                    return false;
                }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                {
                    return false;
                }
                if (m_SpecialUserType == null && obj.SpecialUserType != null)
                {
                    return false;
                }
                if (m_SpecialUserType != null && obj.SpecialUserType == null)
                {
                    return false;
                }
                // SpecialUserType is compared ordinally and case-sensitively, so values differing
                // only in letter case make the requests unequal.
                if (m_SpecialUserType != null && obj.SpecialUserType != null && !obj.SpecialUserType.Equals(m_SpecialUserType))
                {
                    return false;
                }
                if (m_AccountMap == null && obj.AccountMap != null)
                {
                    return false;
                }
                if (m_AccountMap != null && obj.AccountMap == null)
                {
                    return false;
                }
                // AccountMap is checked last, so this comparison is reached only after the other
                // four fields have matched.
                if (m_AccountMap != null && obj.AccountMap != null && !obj.AccountMap.Equals(m_AccountMap))
                {
                    return false;
                }
                // Reached only when all five fields passed, including fields that were null on
                // both sides.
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
                // The setter stores the reference without copying, so later changes to the passed
                // object also show up in this request.
                m_FunctionVersion = value;
            }
        }
        /// <summary>
        /// 操作者情報クラスプロパティ
        /// </summary>
        public OperatorInfo OperatorInfo
        {
            get
            {
                return m_OperatorInfo;
            }
            set
            {
                m_OperatorInfo = value;
            }
        }
        /// <summary>
        /// アプリケーション登録番号クラスプロパティ
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return m_ApplicationRegistration;
            }
            set
            {
                m_ApplicationRegistration = value;
            }
        }
        /// <summary>
        /// LDAPサーバーの認証時に認証ユーザー種別を指定するプロパティ
        /// </summary>
        public string SpecialUserType
        {
            get
            {
                return m_SpecialUserType;
            }
            set
            {
                m_SpecialUserType = value;
            }
        }
        /// <summary>
        /// アカウントマップクラスプロパティ
        /// </summary>
        public AccountMap AccountMap
        {
            get
            {
                return m_AccountMap;
            }
            set
            {
                m_AccountMap = value;
            }
        }
    }
}
