/*
 * Holds a request that sets application details: an application block and a detail setting block,
 * either of which may be null. Serialization and deserialization go through DataModelsBase, and
 * Clone copies each present block through its own Clone. Equals compares the two blocks in order,
 * with null matching only null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS
{
    /// <summary> ReqSetApplicationDetails データを管理するクラスです。</summary>
    /// <remarks> </remarks>
    public class ReqSetApplicationDetails : DataModelsBase
    {

        /// <summary>アプリケーション情報</summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>設定タイプ</summary>
        private DetailSetting m_DetailSetting;

        /// <summary> ReqSetApplicationDetails を初期化します。</summary>
        /// <remarks>DataModelBasesから継承した初期化を含みます。</remarks>
        public ReqSetApplicationDetails()
        {
            m_ApplicationRegistration = null;
            m_DetailSetting = null;
        }

        /// <summary> ReqSetApplicationDetails を初期化します。</summary>
        /// <param name="applicationRegistration"> アプリケーション情報</param>
        /// <param name="detailSetting"> 設定タイプ</param>
        /// <remarks>DataModelBasesから継承した初期化を含みます。</remarks>
        public ReqSetApplicationDetails(ApplicationRegistration applicationRegistration, DetailSetting detailSetting)
        {
            // Both arguments are stored by reference, not copied, so the caller's objects and this
            // request share state until Clone is used.
            m_ApplicationRegistration = applicationRegistration;
            m_DetailSetting = detailSetting;
        }

        /// <summary> シリアライズ処理</summary>
        /// <remarks>このクラスのXmlSerializeをオーバーライド</remarks>
        new public string XmlSerialize()
        {
            // Uses new to hide the base method. Through a DataModelsBase reference the base
            // version runs instead, with the same result, since this one only delegates.
            return base.XmlSerialize();
        }

        /// <summary> デシリアライズ処理</summary>
        /// <param name="s">シリアライズされた文字列</param>
        /// <remarks>このクラスのXmlDeserializeをオーバーライド</remarks>
        new public ReqSetApplicationDetails XmlDeserialize(string s)
        {
            // A base result of another type makes the cast throw InvalidCastException, and a null
            // result is returned as null.
            return (ReqSetApplicationDetails)base.XmlDeserialize(s);
        }

        /// <summary> ReqSetApplicationDetails オブジェクトを複製します。</summary>
        /// <returns>インスタンスのコピー</returns>
        /// <remarks> </remarks>
        public ReqSetApplicationDetails Clone()
        {
            // Starts from the parameterless constructor, so absent blocks are null on the copy.
            ReqSetApplicationDetails tTmp = new ReqSetApplicationDetails();
            // Unlike the two-argument constructor, which shares references, these calls give the
            // copy its own block objects.
            if (m_ApplicationRegistration != null)
            {
                tTmp.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (m_DetailSetting != null)
            {
                tTmp.DetailSetting = m_DetailSetting.Clone();
            }
            return tTmp;
        }

        /// <summary> 目的オブジェクトのメンバの値が、自分自身のメンバと等しいかどうかを調べます。</summary>
        /// <param name="obj">比較する ReqSetApplicationDetails オブジェクト</param>
        /// <returns>True：同値、False：非同値</returns>
        /// <remarks> </remarks>
        public bool Equals(ReqSetApplicationDetails obj)
        {
            // An overload taking ReqSetApplicationDetails rather than an override of
            // object.Equals, and a null argument returns false.
            if ((obj) != null)
            {
                // Null against non-null returns false, while two nulls pass on to the next block.
                // For example, two requests with null ApplicationRegistration and equal
                // DetailSetting give true.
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
                if (m_DetailSetting == null && obj.DetailSetting != null || m_DetailSetting != null
                        && obj.DetailSetting == null)
                {
                    return false;
                }
                // Detail setting equality is delegated to DetailSetting's own Equals, called on
                // the argument's block.
                if (m_DetailSetting != null && obj.DetailSetting != null
                        && !obj.DetailSetting.Equals(m_DetailSetting))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>取得、設定する アプリケーション情報を格納したApplicationRegistration オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public ApplicationRegistration ApplicationRegistration
        {
            // Setters store by reference, with no copy or null check.
            set { m_ApplicationRegistration = value; }
            get { return m_ApplicationRegistration; }
        }
        /// <summary>取得、設定する 設定タイプを格納したDetailSetting オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public DetailSetting DetailSetting
        {
            set { m_DetailSetting = value; }
            get { return m_DetailSetting; }
        }
    }
}
