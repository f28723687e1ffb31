namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PowerSaveSettingNS
{
    using System;

    /// <summary>
    /// Power-consumption control detail, holding only the Inhibit setting as a string.
    /// </summary>
    public class ControlPowerConsumptionDetail
    {
        /// <summary>
        /// 抑制設定
        /// </summary>
        private string m_Inhibit;

        /// <summary>
        /// ControlPowerConsumptionDetailクラスのコンストラクタ。
        /// </summary>
        public ControlPowerConsumptionDetail()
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
        public ControlPowerConsumptionDetail Clone()
        {
            ControlPowerConsumptionDetail theControlPowerConsumptionDetail = new ControlPowerConsumptionDetail();
            // The setting string is copied as it is, and a null value stays null.
            theControlPowerConsumptionDetail.Inhibit = this.m_Inhibit;
            return theControlPowerConsumptionDetail;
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
        ///    指定された {%C ControlPowerConsumptionDetail %} が、このオブジェクトと等しい
        ///  </description>
        /// </item>
        /// <item>
        ///  <term>
        ///    <c>false</c>
        ///  </term>
        ///  <description>
        ///    指定された {%C ControlPowerConsumptionDetail %} が、このオブジェクトと等しくない
        ///  </description>
        /// </item>
        /// </list>
        /// </returns>
        public bool Equals(ControlPowerConsumptionDetail obj)
        {
            if (null != obj)
            {
                // An unset Inhibit (null) is different from any value that is set, including an
                // empty string.
                if (null == this.m_Inhibit && null != obj.Inhibit || null != this.m_Inhibit && null == obj.Inhibit)
                {
                    return false;
                }
                if (null != this.m_Inhibit && null != obj.Inhibit && !obj.Inhibit.Equals(this.m_Inhibit))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 抑制設定
        /// </summary>
        public string Inhibit
        {
            set { this.m_Inhibit = value; }
            get { return this.m_Inhibit; }
        }
    }
}
