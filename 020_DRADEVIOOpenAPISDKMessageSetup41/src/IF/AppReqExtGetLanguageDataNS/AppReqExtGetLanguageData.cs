namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetLanguageDataNS
{
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
    using System;

    /// <summary>
    /// Request model for getting language data, holding a function version and the requested
    /// language as a string.
    /// </summary>
    public class AppReqExtGetLanguageData : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// {%C ver %} 値
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// {%C SpecifiedLanguage %}
        /// </summary>
        private string m_SpecifiedLanguage;

        /// <summary>
        /// AppReqExtGetLanguageDataクラスのコンストラクタ。
        /// FunctionVersionクラスの初期化を行います。
        /// </summary>
        public AppReqExtGetLanguageData()
        {

            this.m_FunctionVersion = null;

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
            // This method hides the base method rather than overriding it. A call through a
            // DataModelsBase reference uses the base method directly.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLをオブジェクト化します.
        /// </summary>
        /// <remarks>
        /// XMLをオブジェクト化します.
        /// </remarks>
        /// <returns>オブジェクト化したインスタンス</returns>
        public AppReqExtGetLanguageData XmlDeserialize(string s)
        {
            // The cast fails with InvalidCastException if the base returns a different type.
            return (AppReqExtGetLanguageData)base.XmlDeserialize(s);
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
        public AppReqExtGetLanguageData Clone()
        {
            AppReqExtGetLanguageData theAppReqExtGetLanguageData = new AppReqExtGetLanguageData();
            // FunctionVersion is deep cloned only when it is present. SpecifiedLanguage is copied
            // by reference, which is enough for a string.
            if (this.m_FunctionVersion != null)
            {
                theAppReqExtGetLanguageData.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            theAppReqExtGetLanguageData.SpecifiedLanguage = this.m_SpecifiedLanguage;
            return theAppReqExtGetLanguageData;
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
        /// <param Name="obj">比較オブジェクト</param>
        /// <returns>
        /// <list type="number">
        /// <item>
        ///  <term>
        ///    <c>true</c>
        ///  </term>
        ///  <description>
        ///    指定された {%C AppReqExtGetLanguageData %} が、このオブジェクトと等しい
        ///  </description>
        /// </item>
        /// <item>
        ///  <term>
        ///    <c>false</c>
        ///  </term>
        ///  <description>
        ///    指定された {%C AppReqExtGetLanguageData %} が、このオブジェクトと等しくない
        ///  </description>
        /// </item>
        /// </list>
        /// </returns>
        public bool Equals(AppReqExtGetLanguageData obj)
        {
            if (null != ((AppReqExtGetLanguageData)obj))
            {
                if (null == this.m_FunctionVersion && null != obj.FunctionVersion || null != this.m_FunctionVersion && null == obj.FunctionVersion)
                {
                    return false;
                }
                if (null != this.m_FunctionVersion && null != obj.FunctionVersion && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
                // The language string is compared exactly, so a difference in letter case makes
                // the two objects unequal.
                if (null == this.m_SpecifiedLanguage && null != obj.SpecifiedLanguage || null != this.m_SpecifiedLanguage && null == obj.SpecifiedLanguage)
                {
                    return false;
                }
                if (null != this.m_SpecifiedLanguage && null != obj.SpecifiedLanguage && !obj.SpecifiedLanguage.Equals(this.m_SpecifiedLanguage))
                {
                    return false;
                }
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
        /// {%C SpecifiedLanguage %}
        /// </summary>
        public string SpecifiedLanguage
        {
            set { this.m_SpecifiedLanguage = value; }
            get { return this.m_SpecifiedLanguage; }
        }
    }
}
