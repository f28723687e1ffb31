/*
 * Request data for deleting an icon, made of six parts that may each be null: child objects plus
 * one icon-location type string. XML conversion is handed to DataModelsBase, and the deserialized
 * result is cast back to this type. Clone builds a new instance and deep-copies each non-null
 * child through that child's own Clone. Equals walks the same parts in declaration order and
 * returns false at the first nullness mismatch or content difference.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteIconNS
{
    /// <summary> AppReqExtDeleteIcon データを管理するクラスです。</summary>
    /// <remarks> </remarks>
    public class AppReqExtDeleteIcon : DataModelsBase
    {
        /// <summary>OpenAPIバージョン情報</summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>操作者情報</summary>
        private OperatorInfo m_OperatorInfo;

        /// <summary>アプリケーション情報</summary>
        private ApplicationRegistration m_ApplicationRegistration;


        /// <summary>アイコン登録場所の種別</summary>
        private string m_IconType;


        /// <summary>アイコン情報</summary>
        private Icon m_Icon;


        /// <summary> アプリケーショングループ情報</summary>
        private ApplicationGroupingSetting m_ApplicationGroupingSetting;

        /// <summary> AppReqExtDeleteIcon を新しく作成します。</summary>
        /// <remarks>DataModelBasesから継承した初期化を含みます。</remarks>
        public AppReqExtDeleteIcon()
        {
            // Every child object is set to null here; m_IconType keeps its default, which is also
            // null, so a new instance has no parts.
            m_FunctionVersion = null;
            m_OperatorInfo = null;
            m_ApplicationRegistration = null;
            m_Icon = null;
            m_ApplicationGroupingSetting = null;
        }

        /// <summary> シリアライズ処理</summary>
        /// <remarks>このクラスのXmlSerializeをオーバーライド</remarks>
        new public string XmlSerialize()
        {
            // Declared with new, so it hides rather than overrides the base method; a caller
            // holding a DataModelsBase reference reaches the base version directly.
            return base.XmlSerialize();
        }

        /// <summary> デシリアライズ処理</summary>
        /// <param name="s">シリアライズされた文字列</param>
        /// <remarks>このクラスのXmlDeserializeをオーバーライド</remarks>
        new public AppReqExtDeleteIcon XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type;
            // a null result passes through as null.
            return (AppReqExtDeleteIcon)base.XmlDeserialize(s);
        }

        /// <summary> AppReqExtDeleteIcon オブジェクトを複製します。</summary>
        /// <returns>インスタンスのコピー</returns>
        /// <remarks> </remarks>
        public AppReqExtDeleteIcon Clone()
        {
            // Starts from an empty instance, so any member that is null here stays null in the
            // copy instead of getting a new empty object.
            AppReqExtDeleteIcon tTmp = new AppReqExtDeleteIcon();
            if (m_FunctionVersion != null)
            {
                tTmp.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_OperatorInfo != null)
            {
                tTmp.OperatorInfo = m_OperatorInfo.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                tTmp.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            // Copied by reference with no null check; copying null just leaves the copy's value
            // null.
            tTmp.IconType = m_IconType;
            if (m_Icon != null)
            {
                tTmp.Icon = m_Icon.Clone();
            }
            if (m_ApplicationGroupingSetting != null)
            {
                tTmp.ApplicationGroupingSetting = m_ApplicationGroupingSetting.Clone();
            }
            return tTmp;
        }

        /// <summary> 目的オブジェクトのメンバの値が、自分自身のメンバと等しいかどうかを調べます。</summary>
        /// <param name="obj">比較する AppReqExtDeleteIcon オブジェクト</param>
        /// <returns>true：同値、false：非同値</returns>
        /// <remarks> </remarks>
        public bool Equals(AppReqExtDeleteIcon obj)
        {
            // A null argument skips every check and reaches the final false.
            if ((obj) != null)
            {
                // Each member follows the same two-step rule. If one side is null and the other is
                // not, the result is false; if both are non-null, the argument's own Equals
                // decides; two nulls count as equal. For example, if FunctionVersion is null here
                // and set on obj, the method returns false before it looks at any other member.
                if (m_FunctionVersion == null && obj.FunctionVersion != null
                        || m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                // Equals is called on the argument's child with this object's child as the
                // parameter, so the child type's comparison defines equality.
                if (m_FunctionVersion != null && obj.FunctionVersion != null
                        && !obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }
                if (m_OperatorInfo == null && obj.OperatorInfo != null
                        || m_OperatorInfo != null && obj.OperatorInfo == null)
                {
                    return false;
                }
                if (m_OperatorInfo != null && obj.OperatorInfo != null
                        && !obj.OperatorInfo.Equals(m_OperatorInfo))
                {
                    return false;
                }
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
                if (m_IconType == null && obj.IconType != null || m_IconType != null
                        && obj.IconType == null)
                {
                    return false;
                }
                // Ordinal string comparison, so "A" and "a" are different icon types.
                if (m_IconType != null && obj.IconType != null && !obj.IconType.Equals(m_IconType))
                {
                    return false;
                }
                if (m_Icon == null && obj.Icon != null || m_Icon != null
                        && obj.Icon == null)
                {
                    return false;
                }
                if (m_Icon != null && obj.Icon != null && !obj.Icon.Equals(m_Icon))
                {
                    return false;
                }
                if (m_ApplicationGroupingSetting == null && obj.ApplicationGroupingSetting != null
                        || m_ApplicationGroupingSetting != null
                        && obj.ApplicationGroupingSetting == null)
                {
                    return false;
                }
                if (m_ApplicationGroupingSetting != null && obj.ApplicationGroupingSetting != null
                        && !obj.ApplicationGroupingSetting.Equals(m_ApplicationGroupingSetting))
                {
                    return false;
                }
                // Reached only when all six members passed both checks.
                return true;
            }
            return false;
        }

        /// <summary>取得、設定する OpenAPIバージョン情報を格納した FunctionVersion オブジェクト</summary>
        public FunctionVersion FunctionVersion
        {
            // Setters store the reference as given, with no copy or validation, so later changes
            // to a passed-in child show up in this request.
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }

        /// <summary>取得、設定する 操作者情報を格納した OperatorInfo オブジェクト</summary>
        public OperatorInfo OperatorInfo
        {
            set { m_OperatorInfo = value; }
            get { return m_OperatorInfo; }
        }

        /// <summary>取得、設定する アプリケーション情報を格納したApplicationRegistration オブジェクト</summary>
        public ApplicationRegistration ApplicationRegistration
        {
            set { m_ApplicationRegistration = value; }
            get { return m_ApplicationRegistration; }
        }
        /// <summary>取得、設定する アイコン登録場所の種別を格納した String オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public string IconType
        {
            set { m_IconType = value; }
            get { return m_IconType; }
        }

        /// <summary>取得、設定する アイコン情報を格納した Icon オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public Icon Icon
        {
            set { m_Icon = value; }
            get { return m_Icon; }
        }

        /// <summary>取得、設定する アプリケーショングループ情報を格納した ApplicationGroupingSetting オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public ApplicationGroupingSetting ApplicationGroupingSetting
        {
            // Null is accepted and means the grouping part is absent; Clone and Equals both treat
            // it that way.
            set { m_ApplicationGroupingSetting = value; }
            get { return m_ApplicationGroupingSetting; }
        }
    }
}
