namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetIconNS
{
    using System;

    /// <summary>
    /// Group setting for the icon request, holding a group number as a string.
    /// </summary>
    public class ApplicationGroupingSetting
    {
        /// <summary>
        /// Group No.
        /// </summary>
        private string m_GroupNo;
        
        /// <summary>
        /// ApplicationGroupingSettingクラスのコンストラクタ。
        /// </summary>
        public ApplicationGroupingSetting()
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
        public ApplicationGroupingSetting Clone()
        {
            ApplicationGroupingSetting theApplicationGroupingSetting = new ApplicationGroupingSetting();
            // The number is kept as a string, so the clone reproduces its exact text, including
            // any leading zeros.
            theApplicationGroupingSetting.GroupNo = this.m_GroupNo;
            return theApplicationGroupingSetting;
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
        ///    指定された {%C ApplicationGroupingSetting %} が、このオブジェクトと等しい
        ///  </description>
        /// </item>
        /// <item>
        ///  <term>
        ///    <c>false</c>
        ///  </term>
        ///  <description>
        ///    指定された {%C ApplicationGroupingSetting %} が、このオブジェクトと等しくない
        ///  </description>
        /// </item>
        /// </list>
        /// </returns>
        public bool Equals(ApplicationGroupingSetting obj)
        {
            if (null != obj)
            {
                // Group numbers are compared as text, so "01" and "1" count as different.
                if (null == this.m_GroupNo && null != obj.GroupNo || null != this.m_GroupNo && null == obj.GroupNo)
                {
                    return false;
                }
                if (null != this.m_GroupNo && null != obj.GroupNo && !obj.GroupNo.Equals(this.m_GroupNo))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Group No.
        /// </summary>
        public string GroupNo
        {
            set { this.m_GroupNo = value; }
            get { return this.m_GroupNo; }
        }
    }
}
