namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtExecuteConnectNS
{
    using System;

    /// <summary>
    /// Groups the three server connectivity tests. Any of them may be null, meaning that test is
    /// not present.
    /// </summary>
    public class ConnectionPattern
    {
        /// <summary>
        /// サーバ疎通テスト実行結果(アプリケーションサーバ)
        /// </summary>
        private ApplicationServerTesting m_ApplicationServerTesting;

        /// <summary>
        /// サーバ疎通テスト実行結果(ジョブ状態通知サーバ)
        /// </summary>
        private JobStatusNotificationServerTesting m_JobStatusNotificationServerTesting;

        /// <summary>
        /// サーバ疎通テスト実行結果(コンテンツサーバ)
        /// </summary>
        private WebContentsServerTesting m_WebContentsServerTesting;

        /// <summary>
        /// ConnectionPatternクラスのコンストラクタ。
        /// </summary>
        public ConnectionPattern()
        {
            this.m_ApplicationServerTesting = null;
            this.m_JobStatusNotificationServerTesting = null;
            this.m_WebContentsServerTesting = null;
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
        public ConnectionPattern Clone()
        {
            ConnectionPattern theConnectionPattern = new ConnectionPattern();
            // Each test present is cloned deeply through its own Clone, so the clone never shares
            // test objects with the original.
            if (this.m_ApplicationServerTesting != null)
            {
                theConnectionPattern.ApplicationServerTesting = this.m_ApplicationServerTesting.Clone();
            }
            if (this.m_JobStatusNotificationServerTesting != null)
            {
                theConnectionPattern.JobStatusNotificationServerTesting = this.m_JobStatusNotificationServerTesting.Clone();
            }
            if (this.m_WebContentsServerTesting != null)
            {
                theConnectionPattern.WebContentsServerTesting = this.m_WebContentsServerTesting.Clone();
            }
            return theConnectionPattern;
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
        ///    指定された {%C ConnectionPattern %} が、このオブジェクトと等しい
        ///  </description>
        /// </item>
        /// <item>
        ///  <term>
        ///    <c>false</c>
        ///  </term>
        ///  <description>
        ///    指定された {%C ConnectionPattern %} が、このオブジェクトと等しくない
        ///  </description>
        /// </item>
        /// </list>
        /// </returns>
        public bool Equals(ConnectionPattern obj)
        {
            if (null != obj)
            {
                // Tests are compared in a fixed order, and the first one that is present on only
                // one side, or differs, returns false.
                if (null == this.m_ApplicationServerTesting && null != obj.ApplicationServerTesting || null != this.m_ApplicationServerTesting && null == obj.ApplicationServerTesting)
                {
                    return false;
                }
                // Each nested comparison is passed on to that test type's own Equals.
                if (null != this.m_ApplicationServerTesting && null != obj.ApplicationServerTesting && !obj.ApplicationServerTesting.Equals(this.m_ApplicationServerTesting))
                {
                    return false;
                }
                if (null == this.m_JobStatusNotificationServerTesting && null != obj.JobStatusNotificationServerTesting || null != this.m_JobStatusNotificationServerTesting && null == obj.JobStatusNotificationServerTesting)
                {
                    return false;
                }
                if (null != this.m_JobStatusNotificationServerTesting && null != obj.JobStatusNotificationServerTesting && !obj.JobStatusNotificationServerTesting.Equals(this.m_JobStatusNotificationServerTesting))
                {
                    return false;
                }
                if (null == this.m_WebContentsServerTesting && null != obj.WebContentsServerTesting || null != this.m_WebContentsServerTesting && null == obj.WebContentsServerTesting)
                {
                    return false;
                }
                if (null != this.m_WebContentsServerTesting && null != obj.WebContentsServerTesting && !obj.WebContentsServerTesting.Equals(this.m_WebContentsServerTesting))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// アプリケーションサーバ疎通テスト実行結果
        /// </summary>
        public ApplicationServerTesting ApplicationServerTesting
        {
            set {
                this.m_ApplicationServerTesting = value;
            }
            get
            {
                return this.m_ApplicationServerTesting;
            }
        }

        /// <summary>
        /// ジョブ状態通知サーバ疎通テスト実行結果
        /// </summary>
        public JobStatusNotificationServerTesting JobStatusNotificationServerTesting
        {
            set
            {
                this.m_JobStatusNotificationServerTesting = value;
            }
            get
            {
                return this.m_JobStatusNotificationServerTesting;
            }
        }

        /// <summary>
        /// コンテンツサーバ疎通テスト実行結果
        /// </summary>
        public WebContentsServerTesting WebContentsServerTesting
        {
            set
            {
                this.m_WebContentsServerTesting = value;
            }
            get
            {
                return this.m_WebContentsServerTesting;
            }
        }
    }
}
