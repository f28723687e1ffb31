namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtExecuteConnectNS
{
    using System;

    /// <summary>
    /// Holds the connectivity test result for the job status notification server, which is only the
    /// primary address result.
    /// </summary>
    public class JobStatusNotificationServerTesting
    {
        /// <summary>
        /// {%C PrimaryAddress にかかる属性 %} 値
        /// </summary>
        private PrimaryAddressCommunicationResult m_PrimaryAddressCommunicationResult;

        /// <summary>
        /// JobStatusNotificationServerTestingクラスのコンストラクタ。
        /// PrimaryAddressCommunicationResultの初期化を行います。
        /// </summary>
        public JobStatusNotificationServerTesting()
        {
            this.m_PrimaryAddressCommunicationResult = null;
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
        public JobStatusNotificationServerTesting Clone()
        {

            JobStatusNotificationServerTesting theJobStatusNotificationServerTesting = new JobStatusNotificationServerTesting();
            // The nested result is cloned, so changes to the clone's result do not reach this
            // object. A null result stays null in the clone.
            if (this.m_PrimaryAddressCommunicationResult != null)
            {
                theJobStatusNotificationServerTesting.PrimaryAddressCommunicationResult = this.m_PrimaryAddressCommunicationResult.Clone();
            }
            return theJobStatusNotificationServerTesting;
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
        ///      <td align="center">false</td>
        ///     </tr>
        ///     <tr>
        ///      <td align="left">{%C *特殊な比較方法( 配列メンバは除く) がある場合 %}</td>
        ///      <td align="center">特殊な比較結果</td>
        ///     </tr>
        ///     <tr>
        ///      <td align="left">{高裏あり}値が異なる</td>
        ///      <td align="center">false</td>
        ///     </tr>
        ///     <tr>
        ///      <td align="left">上記以外</td>
        ///      <td align="center">{%C true %}</td>
        ///     </tr>
        ///    </table>
        /// </remarks>
        /// <param Name="obj">比較オブジェクト</param>
        /// <returns>
        /// <list Type="number">
        /// <item>
        ///  <term>
        ///    <c>true</c>
        ///  </term>
        ///  <description>
        ///    指定された {%C JobStatusNotificationServerTesting %} が、このオブジェクトと等しい
        ///  </description>
        /// </item>
        /// <item>
        ///  <term>
        ///    <c>false</c>
        ///  </term>
        ///  <description>
        ///    指定された {%C JobStatusNotificationServerTesting %} が、このオブジェクトと等しくない
        ///  </description>
        /// </item>
        /// </list>
        /// </returns>
        public bool Equals(JobStatusNotificationServerTesting obj)
        {
            if (null != obj)
            {
                // Two objects whose results are both null count as equal. If only one side is
                // null, they count as different.
                if (null == this.m_PrimaryAddressCommunicationResult && null != obj.PrimaryAddressCommunicationResult || null != this.m_PrimaryAddressCommunicationResult && null == obj.PrimaryAddressCommunicationResult)
                {
                    return false;
                }
                // Comparison is handed to the nested result's Equals, with the argument's result
                // as the receiver.
                if (null != this.m_PrimaryAddressCommunicationResult && null != obj.PrimaryAddressCommunicationResult && !obj.PrimaryAddressCommunicationResult.Equals(this.m_PrimaryAddressCommunicationResult))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        ///   <para>The PrimaryAddressCommunicationResult of the object.</para>
        /// </summary>
        public PrimaryAddressCommunicationResult PrimaryAddressCommunicationResult
        {
            get
            {
                return this.m_PrimaryAddressCommunicationResult;
            }
            set
            {
                this.m_PrimaryAddressCommunicationResult = value;
            }
        }
    }
}
