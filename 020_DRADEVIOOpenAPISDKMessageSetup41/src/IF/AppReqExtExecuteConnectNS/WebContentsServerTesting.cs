namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtExecuteConnectNS
{
    using System;

    /// <summary>
    /// Holds the primary and secondary content server addresses for a connectivity test.
    /// </summary>
    public class WebContentsServerTesting
    {
        /// <summary>
        /// プライマリコンテンツサーバアドレス
        /// </summary>
        private string m_PrimaryAddress;

        /// <summary>
        /// セカンダリコンテンツサーバアドレス
        /// </summary>
        private string m_SecondaryAddress;

        /// <summary>
        /// WebContentsServerTestingクラスのコンストラクタ。
        /// </summary>
        public WebContentsServerTesting()
        {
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
        public WebContentsServerTesting Clone()
        {
            WebContentsServerTesting theWebContentsServerTesting = new WebContentsServerTesting();
            // Both addresses are copied as they are, and a null address stays null.
            theWebContentsServerTesting.PrimaryAddress = this.m_PrimaryAddress;
            theWebContentsServerTesting.SecondaryAddress = this.m_SecondaryAddress;
            return theWebContentsServerTesting;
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
        ///    指定された {%C WebContentsServerTesting %} が、このオブジェクトと等しい
        ///  </description>
        /// </item>
        /// <item>
        ///  <term>
        ///    <c>false</c>
        ///  </term>
        ///  <description>
        ///    指定された {%C WebContentsServerTesting %} が、このオブジェクトと等しくない
        ///  </description>
        /// </item>
        /// </list>
        /// </returns>
        public bool Equals(WebContentsServerTesting obj)
        {
            if (null != obj)
            {
                // Each address is compared as a case-sensitive string, so addresses that differ
                // only in letter case are treated as different.
                if (null == this.m_PrimaryAddress && null != obj.PrimaryAddress || null != this.m_PrimaryAddress && null == obj.PrimaryAddress)
                {
                    return false;
                }
                if (null != this.m_PrimaryAddress && null != obj.PrimaryAddress && !obj.PrimaryAddress.Equals(this.m_PrimaryAddress))
                {
                    return false;
                }
                if (null == this.m_SecondaryAddress && null != obj.SecondaryAddress || null != this.m_SecondaryAddress && null == obj.SecondaryAddress)
                {
                    return false;
                }
                if (null != this.m_SecondaryAddress && null != obj.SecondaryAddress && !obj.SecondaryAddress.Equals(this.m_SecondaryAddress))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// プライマリコンテンツサーバアドレス
        /// </summary>
        public string PrimaryAddress
        {
            set { this.m_PrimaryAddress = value; }
            get { return this.m_PrimaryAddress; }
        }

        /// <summary>
        /// セカンダリコンテンツサーバアドレス
        /// </summary>
        public string SecondaryAddress
        {
            set { this.m_SecondaryAddress = value; }
            get { return this.m_SecondaryAddress; }
        }
    }
}
