namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteIconNS
{
    using System;

    /// <summary>
    /// Identifies one icon for deletion by its No, which is held as a string.
    /// </summary>
    public class Icon
    {
        /// <summary>
        /// 番号
        /// </summary>
        private string m_No;

        /// <summary>
        /// Iconクラスのコンストラクタ。
        /// </summary>
        public Icon()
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
        public Icon Clone()
        {
            Icon theIcon = new Icon();
            theIcon.No = this.m_No;
            return theIcon;
        }

        /// <summary>
        /// 指定されたオブジェクト同士の比較を行います.
        /// </summary>
        /// <remarks>
        /// 指定されたオブジェクト同士の比較を行います.<br/>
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
        ///      <td align="left">上記以外で、 任意のメンバが異なる場合</td>
        ///      <td align="center">false 	</td>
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
        ///    指定された {%C Icon %} が、このオブジェクトと等しい
        ///  </description>
        /// </item>
        /// <item>
        ///  <term>
        ///    <c>false</c>
        ///  </term>
        ///  <description>
        ///    指定された {%C Icon %} が、このオブジェクトと等しくない
        ///  </description>
        /// </item>
        /// </list>
        /// </returns>
        public bool Equals(Icon obj)
        {
            if (null != obj)
            {
                // A null No matches only another null No. Non-null values must match exactly,
                // including case.
                if (null == this.m_No && null != obj.No || null != this.m_No && null == obj.No)
                {
                    return false;
                }
                if (null != this.m_No && null != obj.No && !obj.No.Equals(this.m_No))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 番号
        /// </summary>
        public string No
        {
            set { this.m_No = value; }
            get { return this.m_No; }
        }
    }
}
