/*
 * Request model for getting an icon, made of an application registration, an icon-type string, an
 * icon and an application grouping setting, serialised through DataModelsBase. Instances come from
 * either constructor, XmlDeserialize or Clone. Clone copies the string and passes each non-null
 * child through its own Clone. Equals walks the four members in declaration order and stops at the
 * first difference. The typed XML members hide the base ones and forward to them.
 */
using System;
using CO = DRADEVIO.OpenAPISDK.CommonLibrary;
using CM = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS
{
    /// <summary>
    /// ReqGetIconクラスです<br />
    /// </summary>
    public class ReqGetIcon : CO.IF.DataModelsBase
    {
        /// <summary>
        /// ApplicationRegistrationフィールド<br />
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// IconTypeフィールド<br />
        /// </summary>
        private String m_IconType;

        /// <summary>
        /// Iconフィールド<br />
        /// </summary>
        private Icon m_Icon;

        /// <summary>
        /// ApplicationGroupingSettingフィールド<br />
        /// </summary>
        private ApplicationGroupingSetting m_ApplicationGroupingSetting;


        /// <summary>
        /// ReqGetIconクラスのコンストラクタです。<br />
        /// </summary>
        public ReqGetIcon()
            : base()
        {
            // m_IconType is not assigned here, so it keeps the default null of a String field.
            m_ApplicationRegistration = null;
            m_Icon = null;
            m_ApplicationGroupingSetting = null;
        }

        /// <summary>
        /// ReqGetIconクラスのコンストラクタです。<br />
        /// </summary>
        /// <param name="applicationRegistration">ReqGetIcon/ApplicationRegistration<br /></param>
        /// <param name="iconType">ReqGetIcon/IconType<br /></param>
        /// <param name="icon">ReqGetIcon/Icon<br /></param>
        /// <param name="applicationGroupingSetting">ReqGetIcon/ApplicationGroupingSetting<br /></param>
        public ReqGetIcon(ApplicationRegistration applicationRegistration, String iconType, Icon icon, ApplicationGroupingSetting applicationGroupingSetting)
        {
            // The four-argument constructor stores the given references as they are, so the
            // request shares those objects with the caller and later changes to them show through
            // here. As with any C# constructor without an initialiser, the base parameterless
            // constructor still runs first.
            m_ApplicationRegistration = applicationRegistration;
            m_IconType = iconType;
            m_Icon = icon;
            m_ApplicationGroupingSetting = applicationGroupingSetting;
        }

        /// <summary>
        /// ReqGetIconクラスのオブジェクトのXML文字列表現を返します。<br />
        /// </summary>
        /// <returns>ReqGetIconクラスのオブジェクトの文字列表現<br /></returns>
        public new String XmlSerialize()
        {
            // This hides the base method only to give a typed surface; the returned text is
            // whatever the base produces.
            return base.XmlSerialize();
        }

        /// <summary>
        /// 指定されたXML文字列を解析し、ReqGetIconクラスのインスタンスを生成します。<br />
        /// </summary>
        /// <param name="s">オブジェクトを復元するために使用されるXML文字列<br /></param>
        /// <returns>指定したXMLでデシリアライズされたReqGetIconクラスのインスタンス<br /></returns>
        public new ReqGetIcon XmlDeserialize(String s)
        {
            // A null from the base passes through the cast as null, while an object of another
            // runtime type throws InvalidCastException.
            return (ReqGetIcon)base.XmlDeserialize(s);
        }

        /// <summary>
        ///  ReqGetIconクラスのオブジェクトの複製を作成します。返却されるインスタンスはCloneメソッドを実行したインスタンスと同一の値を持ちますが、異なるインスタンスです。<br />
        /// </summary>
        /// <returns>コピーされたReqGetIconクラスのインスタンス<br /></returns>
        public ReqGetIcon Clone()
        {
            ReqGetIcon temp = new ReqGetIcon();
            if (m_ApplicationRegistration != null) temp.ApplicationRegistration = m_ApplicationRegistration.Clone();
            // IconType shares its string reference with the source. Strings cannot be changed in
            // place, so the copy stays independent.
            temp.IconType = m_IconType;
            if (m_Icon != null) temp.Icon = m_Icon.Clone();
            if (m_ApplicationGroupingSetting != null) temp.ApplicationGroupingSetting = m_ApplicationGroupingSetting.Clone();
            return temp;
        }
        /// <summary>
        /// このオブジェクトと引数に指定したReqGetIconクラスのインスタンスを比較し、等しいかどうか判定します。<br />
        /// </summary>
        /// <param name="obj">比較対象のReqGetIconクラスのインスタンス<br /></param>
        /// <returns>値が等しいかどうか<br /></returns>
        public Boolean Equals(ReqGetIcon obj)
        {
            if (obj != null)
            {
                // Each member is checked in two steps: a null mismatch returns false, and then two
                // non-null values are compared with the member's own Equals. Two nulls count as
                // equal, so two requests built with the default constructor compare equal.
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null || m_ApplicationRegistration != null && obj.ApplicationRegistration == null) return false;
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(m_ApplicationRegistration)) return false;
                if (m_IconType == null && obj.IconType != null || m_IconType != null && obj.IconType == null) return false;
                // IconType is compared ordinally and case-sensitively.
                if (m_IconType != null && obj.IconType != null && !obj.IconType.Equals(m_IconType)) return false;
                if (m_Icon == null && obj.Icon != null || m_Icon != null && obj.Icon == null) return false;
                if (m_Icon != null && obj.Icon != null && !obj.Icon.Equals(m_Icon)) return false;
                if (m_ApplicationGroupingSetting == null && obj.ApplicationGroupingSetting != null || m_ApplicationGroupingSetting != null && obj.ApplicationGroupingSetting == null) return false;
                if (m_ApplicationGroupingSetting != null && obj.ApplicationGroupingSetting != null && !obj.ApplicationGroupingSetting.Equals(m_ApplicationGroupingSetting)) return false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// ApplicationRegistrationプロパティ<br />
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// IconTypeプロパティ<br />
        /// </summary>
        public String IconType
        {
            get { return m_IconType; }
            set { m_IconType = value; }

        }

        /// <summary>
        /// Iconプロパティ<br />
        /// </summary>
        public Icon Icon
        {
            get { return m_Icon; }
            set { m_Icon = value; }
        }

        /// <summary>
        /// ApplicationGroupingSettingプロパティ<br />
        /// </summary>
        public ApplicationGroupingSetting ApplicationGroupingSetting
        {
            get { return m_ApplicationGroupingSetting; }
            set { m_ApplicationGroupingSetting = value; }
        }
    }
}
