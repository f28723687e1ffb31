/*
 * Models a request that sets application details, made of a function version, operator
 * information, an application registration and a DetailSetting, with XML conversion passed to
 * DataModelsBase. All four fields are object references. Clone replaces each non-null one with the
 * result of its own Clone. Equals compares them in declaration order, treating a null on one side
 * as a mismatch and null on both sides as a match. XmlDeserialize casts the base result back to
 * this type.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS;


namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetApplicationDetailsNS
{
    /// <summary>
    /// アプリケーション詳細情報設定要求クラス
    /// </summary>
    public class AppReqExtSetApplicationDetails : DataModelsBase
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
        /// 詳細設定クラス
        /// </summary>
        private DetailSetting m_DetailSetting;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppReqExtSetApplicationDetails()
        {
            // All four nested fields start null, and each property setter stores whatever it is
            // given, null included.
            m_FunctionVersion = null;
            m_OperatorInfo = null;
            m_ApplicationRegistration = null;
            m_DetailSetting = null;
        }

        /// <summary>
        /// XMLシリアライズ文字列取得メソッド
        /// </summary>
        /// <returns>XMLシリアライズ文字列</returns>        
        /// <exception cref="System.Exception"></exception>
        public new string XmlSerialize()
        {
            // Declared with new, so it hides the base method instead of overriding it; calls
            // through this type and through DataModelsBase reach the same base code.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLデシリアライズインスタンス取得メソッド
        /// </summary>
        /// <param name="s">XMLデシリアライズ文字列</param>
        /// <returns>インスタンス</returns>        
        /// <exception cref="System.Exception"></exception>
        public AppReqExtSetApplicationDetails XmlDeserialize(string s)
        {
            // The cast only succeeds when the base returns an instance of this class; otherwise
            // InvalidCastException is raised.
            return (AppReqExtSetApplicationDetails)base.XmlDeserialize(s);
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>コピーインスタンス</returns>
        public AppReqExtSetApplicationDetails Clone()
        {
            AppReqExtSetApplicationDetails ret = new AppReqExtSetApplicationDetails();
            // Cloning each nested object only when it is set keeps a null field null in the copy;
            // calling Clone on a null field would throw NullReferenceException.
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
            // DetailSetting is copied through its own Clone, so how deep that copy goes depends on
            // that class.
            if (m_DetailSetting != null)
            {
                ret.DetailSetting = m_DetailSetting.Clone();
            }
            return ret;
        }

        /// <summary>
        /// 同一性判定メソッド
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>同一=true/非同一=false</returns>
        public bool Equals(AppReqExtSetApplicationDetails obj)
        {
            // A null argument returns false. Each field uses three checks: a null on one side
            // only, in either direction, returns false, and the nested Equals is called only when
            // both sides are set.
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
                // For example, if every earlier field matches but this instance's DetailSetting is
                // null while the argument's is set, this check returns false.
                if (m_DetailSetting == null && obj.DetailSetting != null)
                {
                    return false;
                }
                if (m_DetailSetting != null && obj.DetailSetting == null)
                {
                    return false;
                }
                if (m_DetailSetting != null && obj.DetailSetting != null && !obj.DetailSetting.Equals(m_DetailSetting))
                {
                    return false;
                }
                // Reached only when all four fields passed, including the case where every field
                // is null on both sides.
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
                // The setter keeps the caller's reference without copying, so later changes to
                // that object are visible through this request.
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
        /// 詳細設定クラスプロパティ
        /// </summary>
        public DetailSetting DetailSetting
        {
            get
            {
                return m_DetailSetting;
            }
            set
            {
                m_DetailSetting = value;
            }
        }
    }
}
