/*
 * Models a request that sets an icon. It bundles an application registration, an icon type, logo,
 * common and group icon objects, a file name, a signed-form string and an optional stream with a
 * file body. XML conversion goes to DataModelsBase, and the stream property carries XmlIgnore, so
 * XmlSerializer neither writes nor reads it. Clone deep-copies the four nested objects and shares
 * the strings and the stream. Equals compares all eight members in a fixed order with null-aware
 * checks.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS
{

    /// <summary>
    /// アイコンを設定するメソッド/プロパティのリクエストを表すクラス
    /// </summary>
    public class ReqSetIcon : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>プロパティの初期化</summary>
        public ReqSetIcon()
        {
            // Only the four object members are reset explicitly; the three strings and the stream
            // start null as field defaults, so every member of a new instance is null.
            m_ApplicationRegistration = null;
            m_ApplicationLogoIcon = null;
            m_CommonIcon = null;
            m_GroupIcon = null;
        }

        /// <summary>プロパティの初期化</summary>
        /// <param name="applicationRegistration">アプリケーション情報</param>
        /// <param name="iconType">アイコンタイプ</param>
        /// <param name="applicationLogoIcon">アプリケーションロゴとパスワード情報</param>
        /// <param name="commonIcon">共用アイコンとパスワード情報</param>
        /// <param name="fileName">アイコンファイル名</param>
        /// <param name="theSignedForm">署名処理結果ありなしのどちらか</param>
        /// <param name="stream">単独ファイル送信時のファイル本体</param>
        /// <param name="groupIcon">グループアイコン情報</param>
        public ReqSetIcon(ApplicationRegistration applicationRegistration,
                               string iconType,
                               ApplicationLogoIcon applicationLogoIcon,
                               CommonIcon commonIcon,
                               string fileName,
                               string theSignedForm,
                               System.IO.FileStream stream,
                               GroupIcon groupIcon)
        {
            // The stream parameter is a FileStream but is stored in a Stream field. All arguments
            // are kept as given, not cloned, so changes the caller makes to them show through this
            // request.
            m_ApplicationRegistration = applicationRegistration;
            m_IconType = iconType;
            m_ApplicationLogoIcon = applicationLogoIcon;
            m_CommonIcon = commonIcon;
            m_FileName = fileName;
            m_theSignedForm = theSignedForm;
            m_FileStream = stream;
            m_GroupIcon = groupIcon;
        }

        /// <summary>
        /// プロパティをXMLに変換する
        /// </summary>
        /// <returns>XML化されたCommandData</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLを変換してこのインスタンスのプロパティを初期化する
        /// </summary>
        /// <param name="s">XML化されたCommandData</param>
        /// <returns>デシリアライズした内容</returns>
        public ReqSetIcon XmlDeserialize(string s)
        {
            // The cast assumes the base returns a ReqSetIcon; any other runtime type makes it
            // throw InvalidCastException.
            return (ReqSetIcon)base.XmlDeserialize(s);
        }

        /// <summary>
        /// このインスタンスを複製する
        /// </summary>
        /// <returns>複製したインスタンス</returns>
        public ReqSetIcon Clone()
        {

            // Starts empty, so any nested member skipped by the guards below stays null in the
            // copy.
            ReqSetIcon o = new ReqSetIcon();
            if (this.m_ApplicationRegistration != null)
            {
                o.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            // Strings are immutable, so copying the reference is a full copy, and null copies as
            // null.
            o.IconType = this.m_IconType;
            if (this.m_ApplicationLogoIcon != null)
            {
                o.ApplicationLogoIcon = this.m_ApplicationLogoIcon.Clone();
            }
            if (this.m_CommonIcon != null)
            {
                o.CommonIcon = this.m_CommonIcon.Clone();
            }
            if (this.m_GroupIcon != null)
            {
                o.GroupIcon = this.m_GroupIcon.Clone();
            }
            o.FileName = this.m_FileName;
            o.theSignedForm = this.m_theSignedForm;
            // The stream is shared, not duplicated: both requests hold the same Stream object and
            // the same position, so reading through one advances the other.
            o.FileStream = this.m_FileStream;

            return o;
        }

        /// <summary>
        /// このインスタンスと引数で指定したインスタンスが等しいかを判定する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果が等しいかどうか</returns>
        public bool Equals(ReqSetIcon obj)
        {
            // The checks run in this order: registration, icon type, logo icon, common icon, group
            // icon, file name, signed form, stream. The first mismatch returns false.
            if (obj != null)
            {
                // && binds tighter than ||, so this reads as (this null and other set) or (this
                // set and other null), which means a null on only one side.
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null || m_ApplicationRegistration != null && obj.ApplicationRegistration == null) return false;
                // The Equals call is reached only when both sides are set; two nulls fall through
                // to the next member.
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration)) return false;
                if (m_IconType == null && obj.IconType != null || m_IconType != null && obj.IconType == null) return false;
                if (m_IconType != null && obj.IconType != null && !obj.IconType.Equals(this.m_IconType)) return false;
                if (m_ApplicationLogoIcon == null && obj.ApplicationLogoIcon != null || m_ApplicationLogoIcon != null && obj.ApplicationLogoIcon == null) return false;
                if (m_ApplicationLogoIcon != null && obj.ApplicationLogoIcon != null && !obj.ApplicationLogoIcon.Equals(this.m_ApplicationLogoIcon)) return false;
                if (m_CommonIcon == null && obj.CommonIcon != null || m_CommonIcon != null && obj.CommonIcon == null) return false;
                if (m_CommonIcon != null && obj.CommonIcon != null && !obj.CommonIcon.Equals(this.m_CommonIcon)) return false;
                if (m_GroupIcon == null && obj.GroupIcon != null || m_GroupIcon != null && obj.GroupIcon == null) return false;
                if (m_GroupIcon != null && obj.GroupIcon != null && !obj.GroupIcon.Equals(this.m_GroupIcon)) return false;
                if (m_FileName == null && obj.FileName != null || m_FileName != null && obj.FileName == null) return false;
                if (m_FileName != null && obj.FileName != null && !obj.FileName.Equals(this.m_FileName)) return false;
                if (m_theSignedForm == null && obj.theSignedForm != null || m_theSignedForm != null && obj.theSignedForm == null) return false;
                if (m_theSignedForm != null && obj.theSignedForm != null && !obj.theSignedForm.Equals(this.m_theSignedForm)) return false;
                if (m_FileStream == null && obj.FileStream != null || m_FileStream != null && obj.FileStream == null) return false;
                // Stream and FileStream do not override Equals, so this compares object identity.
                // A Clone, which shares the stream, still matches, while two requests opened on
                // separate streams over the same file differ.
                if (m_FileStream != null && obj.FileStream != null && !obj.FileStream.Equals(this.m_FileStream)) return false;

                return true;
            }
            return false;
        }





        /// <summary>プロパティ取得/設定 アプリケーション情報</summary>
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

        /// <summary>プロパティ取得/設定 アイコンタイプ</summary>
        public string IconType
        {
            get
            {
                return m_IconType;
            }
            set
            {
                m_IconType = value;
            }
        }

        /// <summary>プロパティ取得/設定 アプリケーションロゴとパスワード情報</summary>
        public ApplicationLogoIcon ApplicationLogoIcon
        {
            get
            {
                return m_ApplicationLogoIcon;
            }
            set
            {
                m_ApplicationLogoIcon = value;
            }
        }

        /// <summary>プロパティ取得/設定 共用アイコンとパスワード情報</summary>
        public CommonIcon CommonIcon
        {
            get
            {
                return m_CommonIcon;
            }
            set
            {
                m_CommonIcon = value;
            }
        }

        /// <summary>プロパティ取得/設定 グループアイコン情報</summary>
        public GroupIcon GroupIcon
        {
            get
            {
                return m_GroupIcon;
            }
            set
            {
                m_GroupIcon = value;
            }
        }

        /// <summary>プロパティ取得/設定 アイコンファイル名</summary>
        public string FileName
        {
            get
            {
                return m_FileName;
            }
            set
            {
                m_FileName = value;
            }
        }

        /// <summary>プロパティ取得/設定 署名処理結果ありなしのどちらか</summary>
        public string theSignedForm
        {
            get
            {
                return m_theSignedForm;
            }
            set
            {
                m_theSignedForm = value;
            }
        }

        /// <summary>プロパティ取得/設定 単独ファイル送信時のファイル本体</summary>
        [XmlIgnore()]
        public System.IO.Stream FileStream
        {
            // XmlIgnore on this property means the file body never appears in XmlSerializer output
            // or input.
            get
            {
                return m_FileStream;
            }
            set
            {
                m_FileStream = value;
            }
        }

        ApplicationRegistration m_ApplicationRegistration;

        string m_IconType;

        ApplicationLogoIcon m_ApplicationLogoIcon;

        CommonIcon m_CommonIcon;

        GroupIcon m_GroupIcon;

        string m_FileName;

        string m_theSignedForm;

        /// <summary>
        /// Typed as Stream, which is wider than the FileStream the constructor accepts.
        /// </summary>
        System.IO.Stream m_FileStream;






    }

}
