namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetApplicationDetailsNS
{
    using System;

    /// <summary>
    /// Operator data for the application-details request, carrying only an AuthKey string.
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// AuthKey
        /// </summary>
        private string m_AuthKey;

        /// <summary>
        /// OperatorInfoクラスのコンストラクタ。
        /// </summary>
        public OperatorInfo()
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
        public OperatorInfo Clone()
        {
            OperatorInfo theOperatorInfo = new OperatorInfo();
            // The key string is shared with the clone, which is enough because strings cannot be
            // changed.
            theOperatorInfo.AuthKey = this.m_AuthKey;
            return theOperatorInfo;
        }

        /// <summary>
        /// 指定されたオブジェクト同士の比較を行います.
        /// </summary>
        /// <remarks>
        /// 指定されたオブジェクト同士の比較を行います。<br/>
        ///    <table border="1" cellspacing="0" cellpadding="4" width="100%">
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
        ///    指定された {%C AppReqExtSetApplicationDetailsNS.OperatorInfo %} が、このオブジェクトと等しい
        ///  </description>
        /// </item>
        /// <item>
        ///  <term>
        ///    <c>false</c>
        ///  </term>
        ///  <description>
        ///    指定された {%C AppReqExtSetApplicationDetailsNS.OperatorInfo %} が、このオブジェクトと等しくない
        ///  </description>
        /// </item>
        /// </list>
        /// </returns>
        public bool Equals(OperatorInfo obj)
        {
            if (null != obj)
            {
                // A null key is equal only to another null key. The comparison is case sensitive.
                if (null == this.m_AuthKey && null != obj.AuthKey || null != this.m_AuthKey && null == obj.AuthKey)
                {
                    return false;
                }
                if (null != this.m_AuthKey && null != obj.AuthKey && !obj.AuthKey.Equals(this.m_AuthKey))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// AuthKey
        /// </summary>
        public string AuthKey
        {
            set { this.m_AuthKey = value; }
            get { return this.m_AuthKey; }
        }
    }
}
