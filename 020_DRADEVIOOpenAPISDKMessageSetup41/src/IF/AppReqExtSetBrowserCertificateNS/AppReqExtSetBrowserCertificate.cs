/*
 * Holds one browser-certificate request: function version, operator info, certificate type,
 * password, file name, theSignedForm and an attached Stream. XML conversion is handed to
 * DataModelsBase. Clone and Equals walk the same seven members in the same order, under the same
 * null rules. FunctionVersion and OperatorInfo are copied through their own Clone, while the
 * strings and the stream are copied by reference. The stream carries XmlIgnore, so XmlSerializer
 * leaves it out of the XML.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetBrowserCertificateNS
{
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
    using System;
    using System.IO;

    public class AppReqExtSetBrowserCertificate : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// {%C ver %} 値
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// オペレータ情報
        /// </summary>
        private OperatorInfo m_OperatorInfo;

        /// <summary>
        /// 証明書形式
        /// </summary>
        private string m_CertificateType;

        /// <summary>
        /// パスワード
        /// </summary>
        private string m_Password;

        /// <summary>
        /// 証明書ファイル名
        /// </summary>
        private string m_FileName;

        /// <summary>
        /// theSignedForm
        /// </summary>
        private string m_theSignedForm;

        /// <summary>
        /// ファイルストリーム
        /// </summary>
        private Stream m_FileStream;

        /// <summary>
        /// AppReqExtSetBrowserCertificateクラスのコンストラクタ。
        /// FunctionVersionクラス及びOperatorInfoクラスの初期化を行います。
        /// </summary>
        public AppReqExtSetBrowserCertificate()
        {

            // Both nested parts start null, and the strings and the stream are null by default;
            // Clone and Equals accept null members as a normal state rather than an error.
            this.m_FunctionVersion = null;
            this.m_OperatorInfo = null;

        }

        /// <summary>
        /// オブジェクトをXML化します.
        /// </summary>
        /// <remarks>
        /// オブジェクトをXML化します.
        /// </remarks>
        /// <returns>XML化した文字列</returns>
        public string XmlSerialize()
        {
            // Returns whatever the base class produces for this instance; nothing here prepares or
            // checks a member first.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLをオブジェクト化します.
        /// </summary>
        /// <remarks>
        /// XMLをオブジェクト化します.
        /// </remarks>
        /// <returns>オブジェクト化したインスタンス</returns>
        public AppReqExtSetBrowserCertificate XmlDeserialize(string s)
        {
            // The base result is cast to this type; if the base returns an object of another type
            // the cast throws InvalidCastException, while a null result passes through as null.
            return (AppReqExtSetBrowserCertificate)base.XmlDeserialize(s);
        }

        /// <summary>
        /// オブジェクトのクローンを作成します.
        /// </summary>
        /// <remarks>
        /// {%C メンバのいずれかが null ならクローンのメンバは null になる%}
        /// 
        /// このオブジェクトと同じ属性値を持つオブジェクトのインスタンスを生成します.
        /// </remarks>
        /// <returns>このオブジェクトのクローンが返却されます.</returns>
        public AppReqExtSetBrowserCertificate Clone()
        {
            // The copy starts from a fresh instance, so every member that is null here stays null
            // in the copy.
            AppReqExtSetBrowserCertificate theAppReqExtSetBrowserCertificate = new AppReqExtSetBrowserCertificate();
            if (this.m_FunctionVersion != null)
            {
                // Nested objects go through their own Clone, so changing the copy's version object
                // does not reach the original.
                theAppReqExtSetBrowserCertificate.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_OperatorInfo != null)
            {
                // OperatorInfo.Clone copies AuthKey into a new OperatorInfo, so setting AuthKey on
                // the copy leaves the original untouched.
                theAppReqExtSetBrowserCertificate.OperatorInfo = this.m_OperatorInfo.Clone();
            }
            // Strings are immutable, so sharing the reference behaves like a copy.
            theAppReqExtSetBrowserCertificate.CertificateType = this.m_CertificateType;
            theAppReqExtSetBrowserCertificate.Password = this.m_Password;
            theAppReqExtSetBrowserCertificate.FileName = this.m_FileName;
            theAppReqExtSetBrowserCertificate.theSignedForm = this.m_theSignedForm;
            // The stream is not duplicated: clone and original hold the same Stream object, so
            // reading through one moves the Position the other sees, and disposing one disposes it
            // for both.
            theAppReqExtSetBrowserCertificate.FileStream = this.m_FileStream;
            return theAppReqExtSetBrowserCertificate;
        }

        /// <summary>
        /// 指定されたオブジェクト同士の比較を行います.
        /// </summary>
        /// <remarks>
        /// 指定されたオブジェクト同士の比較を行います.<br/>
        ///     <table border="1" cellspacing="0" cellpadding="4" width="100%">
        ///     <tr>
        ///      <td align="center" colspan="4">{%C 属性 %} / {%C メンバ %} / {%C 比較対象%} 及び 戻り値の関係 </td>
        ///     </tr>
        ///     <tr>
        ///      <td align="left">{%C 比較対象が他方にない場合 %}</td>
        ///      <td align="center">false 	</td>
        ///     </tr>
        ///     <tr>
        ///      <td align="left">{%C *特殊な比較方法( 配列メンバは除く) がある場合 %}</td>
        ///      <td align="center">特殊な比較結果 	</td>
        ///     </tr>
        ///     <tr>
        ///      <td align="left">{高裏あり}値が異なる</td>
        ///      <td align="center">false</td>
        ///     </tr>
        ///     <tr>
        ///      <td align="left">上記以外 	</td>
        ///      <td align="center">true 	</td>
        ///     </tr>
        ///    </table>
        /// </remarks>
        /// <param name="obj">比較オブジェクト</param>
        /// <returns>
        /// <list type="number">
        /// <item>
        ///  <term>
        ///    <c>true</c>
        ///  </term>
        ///  <description>
        ///    指定された {%C AppReqExtSetBrowserCertificate %} が、このオブジェクトと等しい
        ///  </description>
        /// </item>
        /// <item>
        ///  <term>
        ///    <c>false</c>
        ///  </term>
        ///  <description>
        ///    指定された {%C AppReqExtSetBrowserCertificate %} が、このオブジェクトと等しくない
        ///  </description>
        /// </item>
        /// </list>
        /// </returns>
        public bool Equals(AppReqExtSetBrowserCertificate obj)
        {
            // The cast changes nothing; a null argument falls through to the final return false.
            if (null != ((AppReqExtSetBrowserCertificate)obj))
            {
                // Each member gets two checks: a null on one side only means not equal, then both
                // values are compared when both are set. Both null counts as a match. Example:
                // Password null here and "" on obj returns false at the first check.
                if (null == this.m_FunctionVersion && null != obj.FunctionVersion || null != this.m_FunctionVersion && null == obj.FunctionVersion)
                {
                    return false;
                }
                if (null != this.m_FunctionVersion && null != obj.FunctionVersion && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
                if (null == this.m_OperatorInfo && null != obj.OperatorInfo || null != this.m_OperatorInfo && null == obj.OperatorInfo)
                {
                    return false;
                }
                if (null != this.m_OperatorInfo && null != obj.OperatorInfo && !obj.OperatorInfo.Equals(this.m_OperatorInfo))
                {
                    return false;
                }
                if (null == this.m_CertificateType && null != obj.CertificateType || null != this.m_CertificateType && null == obj.CertificateType)
                {
                    return false;
                }
                // string.Equals(string) is ordinal and case sensitive, so "A" and "a" make the
                // requests unequal.
                if (null != this.m_CertificateType && null != obj.CertificateType && !obj.CertificateType.Equals(this.m_CertificateType))
                {
                    return false;
                }
                if (null == this.m_Password && null != obj.Password || null != this.m_Password && null == obj.Password)
                {
                    return false;
                }
                if (null != this.m_Password && null != obj.Password && !obj.Password.Equals(this.m_Password))
                {
                    return false;
                }
                if (null == this.m_FileName && null != obj.FileName || null != this.m_FileName && null == obj.FileName)
                {
                    return false;
                }
                if (null != this.m_FileName && null != obj.FileName && !obj.FileName.Equals(this.m_FileName))
                {
                    return false;
                }
                // theSignedForm follows the same two-step null-then-value rule as the other
                // strings.
                if (null == this.m_theSignedForm && null != obj.theSignedForm || null != this.m_theSignedForm && null == obj.theSignedForm)
                {
                    return false;
                }
                if (null != this.m_theSignedForm && null != obj.theSignedForm && !obj.theSignedForm.Equals(this.m_theSignedForm))
                {
                    return false;
                }
                if (null == this.m_FileStream && null != obj.FileStream || null != this.m_FileStream && null == obj.FileStream)
                {
                    return false;
                }
                // For the standard stream classes Equals is reference identity. Two separate
                // streams over the same bytes therefore compare unequal, while a clone passes this
                // check because Clone copied the reference.
                if (null != this.m_FileStream && null != obj.FileStream && !obj.FileStream.Equals(this.m_FileStream))
                {
                    return false;
                }
                // Reached only after all seven members have matched.
                return true;
            }
            return false;
        }

        /// <summary>
        ///   <para>The FunctionVersion of the object.</para>
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }
            set
            {
                this.m_FunctionVersion = value;
            }
        }

        /// <summary>
        ///   <para>The OperatorInfo of the object.</para>
        /// </summary>
        public OperatorInfo OperatorInfo
        {
            get
            {
                return this.m_OperatorInfo;
            }
            // Stores the caller's OperatorInfo as given; Clone is what makes an independent copy.
            set
            {
                this.m_OperatorInfo = value;
            }
        }

        /// <summary>
        /// 証明書形式
        /// </summary>
        public string CertificateType
        {
            set { this.m_CertificateType = value; }
            get { return this.m_CertificateType; }
        }

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password
        {
            // The password is kept as a plain string and is copied by Clone and compared by Equals
            // like any other field.
            set { this.m_Password = value; }
            get { return this.m_Password; }
        }

        /// <summary>
        /// 証明書ファイル名
        /// </summary>
        public string FileName
        {
            set { this.m_FileName = value; }
            get { return this.m_FileName; }
        }

        /// <summary>
        /// theSignedForm
        /// </summary>
        public string theSignedForm
        {
            // No validation in any of these setters; null is accepted and simply counts as unset
            // in Clone and Equals.
            set { this.m_theSignedForm = value; }
            get { return this.m_theSignedForm; }
        }

        /// <summary>
        /// ファイルストリーム
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Stream FileStream
        {
            // Takes the caller's stream as is; nothing in this class opens, rewinds or disposes
            // it.
            set { this.m_FileStream = value; }
            get { return this.m_FileStream; }
        }
    }
}
