/*
 * Request data model for registering or deleting one application, converted to and from XML
 * through the DataModelsBase base class. It carries a RegistrationType, an
 * ApplicationRegistration, a SolutionKey string and a DetailSetting, each of which may be null.
 * Clone copies the three object fields through their own Clone methods and copies the SolutionKey
 * string. Equals compares the four fields in declaration order and returns false at the first
 * difference. The typed XmlSerialize and XmlDeserialize only forward to the base, so the
 * conversion itself lives there.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS
{
    /// <summary>
    /// 個別のアプリケーションの登録/削除設定 のリクエストデータを定義する。
    /// </summary>
    public class ReqApplicationRegistration : DataModelsBase
    {
        #region プライベート変数
        /// <summary>
        /// RegistrationTypeクラスのインスタンス
        /// </summary>
        private RegistrationType m_RegistrationType;

        /// <summary>
        /// ApplicationRegistrationクラスのインスタンス
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// SolutionKey
        /// </summary>
        private String m_SolutionKey;
        
        /// <summary>
        /// DetailSettingクラスのインスタンス
        /// </summary>
        private DetailSetting m_DetailSetting;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReqApplicationRegistration()
        {
            // SolutionKey isn't assigned here or in the other constructor. It starts null, and
            // only the property setter or Clone sets it.
            m_RegistrationType = null;
            m_ApplicationRegistration = null;
            m_DetailSetting = null;
        }

        /// <summary>
        /// コンストラクタパラメータ
        /// </summary>
        /// <param name="registrationType">registrationType</param>
        /// <param name="applicationRegistration">applicationRegistration</param>
        /// <param name="detailSetting">detailSetting</param>
        public ReqApplicationRegistration(RegistrationType registrationType, ApplicationRegistration applicationRegistration, DetailSetting detailSetting)
        {
            // All three arguments are stored by reference without copying. The caller's objects
            // and this request stay linked unless clones are passed in.
            m_RegistrationType = registrationType;
            m_ApplicationRegistration = applicationRegistration;
            m_DetailSetting = detailSetting;
        }

        #endregion

        #region メソッド
        /// <summary>
        /// 自身のクラスをXML文字列へ変換する。
        /// </summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            // Forwards to the base implementation. The string returned is whatever DataModelsBase
            // produces for this object.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XML文字列を元にクラスオブジェクトへ変換する。
        /// </summary>
        /// <param name="s">XML文字列</param>
        /// <returns>クラスオブジェクト</returns>
        public ReqApplicationRegistration XmlDeserialize(String s)
        {
            // The base result is cast to this type. A null result passes through, and an object of
            // any other type throws InvalidCastException.
            return (ReqApplicationRegistration)base.XmlDeserialize(s);
        }

        /// <summary>
        /// クラスの複製を生成する。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public ReqApplicationRegistration Clone()
        {
            // Object fields that are null stay null in the copy, because the default constructor
            // sets them to null and each Clone call is guarded.
            ReqApplicationRegistration target = new ReqApplicationRegistration();
            if (m_RegistrationType != null)
            {
                target.RegistrationType = m_RegistrationType.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                target.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            // SolutionKey is a string, so copying the reference already gives an independent
            // value.
            target.SolutionKey = m_SolutionKey;
            if (m_DetailSetting != null)
            {
                target.DetailSetting = m_DetailSetting.Clone();
            }

            return target;
        }

        /// <summary>
        /// 比較対象クラスと等しいかどうかを判定する。
        /// </summary>
        /// <param name="obj">比較対象のクラスのインスタンス</param>
        /// <returns>当クラスを比較対象クラスと比較した結果(true:等しい、false:等しくない)</returns>
        public bool Equals(ReqApplicationRegistration obj)
        {
            // A null argument returns false. Each field must be null on both sides or, when both
            // are set, equal by its own Equals; SolutionKey uses ordinal, case-sensitive string
            // comparison. For example, two requests that differ only by SolutionKey "A" against
            // null return false at that field, and DetailSetting is never examined.
            if (obj != null)
            {
                if (((m_RegistrationType == null) && (obj.RegistrationType != null)) || ((m_RegistrationType != null) && (obj.RegistrationType == null)))
                {
                    return false;
                }
                if ((m_RegistrationType != null) && (obj.RegistrationType != null) && (!obj.RegistrationType.Equals(m_RegistrationType)))
                {
                    return false;
                }
                if (((m_ApplicationRegistration == null) && (obj.ApplicationRegistration != null)) || ((m_ApplicationRegistration != null) && (obj.ApplicationRegistration == null)))
                {
                    return false;
                }
                if ((m_ApplicationRegistration != null) && (obj.ApplicationRegistration != null) && (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration)))
                {
                    return false;
                }
                if (((m_SolutionKey == null) && (obj.SolutionKey != null)) || ((m_SolutionKey != null) && (obj.SolutionKey == null)))
                {
                    return false;
                }
                if ((m_SolutionKey != null) && (obj.SolutionKey != null) && (!obj.SolutionKey.Equals(m_SolutionKey)))
                {
                    return false;
                }
                if (((m_DetailSetting == null) && (obj.DetailSetting != null)) || ((m_DetailSetting != null) && (obj.DetailSetting == null)))
                {
                    return false;
                }
                if ((m_DetailSetting != null) && (obj.DetailSetting != null) && (!obj.DetailSetting.Equals(m_DetailSetting)))
                {
                    return false;
                }
                // Reached only after all four fields matched.
                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// RegistrationTypeクラスのインスタンスを設定または取得します。
        /// </summary>
        public RegistrationType RegistrationType
        {
            // The getters return the stored objects and the setters keep the given references.
            // Edits made through a returned object therefore change this request, and Clone is the
            // way to get a detached copy.
            get
            {
                return m_RegistrationType;
            }
            set
            {
                m_RegistrationType = value;
            }
        }

        /// <summary>
        /// ApplicationRegistrationクラスのインスタンスを設定または取得します。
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
        /// SolutionKeyを設定または取得します。
        /// </summary>
        public String SolutionKey
        {
            get
            {
                return m_SolutionKey;
            }
            set
            {
                m_SolutionKey = value;
            }
        }

        /// <summary>
        /// DetailSettingクラスのインスタンスを設定または取得します。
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
        #endregion
    }
}
