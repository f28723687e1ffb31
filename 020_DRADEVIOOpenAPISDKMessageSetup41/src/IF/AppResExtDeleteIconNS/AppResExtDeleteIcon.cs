namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtDeleteIconNS
{
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
    using System;

    /// <summary>
    /// Response model for icon deletion, holding a function version and a result. XML handling is
    /// passed on to DataModelsBase.
    /// </summary>
    public class AppResExtDeleteIcon : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// {%C ver %} 値
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// {%C Result %} 値
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// AppResExtDeleteIconクラスのコンストラクタ。
        /// FunctionVersionクラス及びResultクラスの初期化を行います。
        /// </summary>
        public AppResExtDeleteIcon()
        {

            this.m_FunctionVersion = null;
            this.m_Result = null;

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
            // This new method hides the base method rather than overriding it, so a call through a
            // DataModelsBase reference still runs the base version.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLをオブジェクト化します.
        /// </summary>
        /// <remarks>
        /// XMLをオブジェクト化します.
        /// </remarks>
        /// <returns>オブジェクト化したインスタンス</returns>
        public AppResExtDeleteIcon XmlDeserialize(string s)
        {
            // The cast assumes the base returns an AppResExtDeleteIcon. Any other type throws
            // InvalidCastException here.
            return (AppResExtDeleteIcon)base.XmlDeserialize(s);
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
        public AppResExtDeleteIcon Clone()
        {
            AppResExtDeleteIcon theAppResExtDeleteIcon = new AppResExtDeleteIcon();
            // Each member is deep cloned only when it is non-null. Otherwise the clone keeps the
            // null that the constructor set.
            if (this.m_FunctionVersion != null)
            {
                theAppResExtDeleteIcon.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_Result != null)
            {
                theAppResExtDeleteIcon.Result = this.m_Result.Clone();
            }
            return theAppResExtDeleteIcon;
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
        ///    指定された {%C AppResExtDeleteIcon %} が、このオブジェクトと等しい
        ///  </description>
        /// </item>
        /// <item>
        ///  <term>
        ///    <c>false</c>
        ///  </term>
        ///  <description>
        ///    指定された {%C AppResExtDeleteIcon %} が、このオブジェクトと等しくない
        ///  </description>
        /// </item>
        /// </list>
        /// </returns>
        public bool Equals(AppResExtDeleteIcon obj)
        {
            // The cast to the same type has no effect here, and a null argument returns false.
            if (null != ((AppResExtDeleteIcon)obj))
            {
                // For each member, a null on only one side means the objects differ. Nulls on both
                // sides count as a match and the check moves on to the next member.
                if (null == this.m_FunctionVersion && null != obj.FunctionVersion || null != this.m_FunctionVersion && null == obj.FunctionVersion)
                {
                    return false;
                }
                if (null != this.m_FunctionVersion && null != obj.FunctionVersion && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
                if (null == this.m_Result && null != obj.Result || null != this.m_Result && null == obj.Result)
                {
                    return false;
                }
                if (null != this.m_Result && null != obj.Result && !obj.Result.Equals(this.m_Result))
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
        ///   <para>The Result of the object.</para>
        /// </summary>
        public Result Result
        {
            get
            {
                return this.m_Result;
            }
            set
            {
                this.m_Result = value;
            }
        }
    }
}
