namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS
{
    using System;

    /// <summary>
    /// Language data for one screen: an ID, two message strings, and optional link-button and
    /// authentication parts.
    /// </summary>
    public class Screen
    {
        /// <summary>
        /// 画面ID
        /// </summary>
        private string m_ID;

        /// <summary>
        /// 画面に表示したいメッセージ
        /// </summary>
        private string m_Message;

        /// <summary>
        /// ビルド画面に表示したいメッセージ
        /// </summary>
        private string m_ShortMessage;

        /// <summary>
        /// 表示したいリンクボタン情報
        /// </summary>
        private LinkButtonList m_LinkButtonList;

        /// <summary>
        /// 認証情報
        /// </summary>
        private Authentication m_Authentication;

        /// <summary>
        /// Screenクラスのコンストラクタ。
        /// </summary>
        public Screen()
        {
            this.m_LinkButtonList = null;
            this.m_Authentication = null;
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
        public Screen Clone()
        {
            Screen theScreen = new Screen();
            // The string fields are copied by reference, which is enough because strings cannot be
            // changed. The two object members below get deep copies.
            theScreen.ID = this.m_ID;
            theScreen.Message = this.m_Message;
            theScreen.ShortMessage = this.m_ShortMessage;
            // A null LinkButtonList or Authentication stays null in the clone, so Equals still
            // matches the original.
            if (this.m_LinkButtonList != null)
            {
                theScreen.LinkButtonList = this.m_LinkButtonList.Clone();
            }
            if (this.m_Authentication != null)
            {
                theScreen.Authentication = this.m_Authentication.Clone();
            }
            return theScreen;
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
        ///      <td align="left">{{高裏あり}}値が異なる</td>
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
        ///    指定された {%C Screen %} が、このオブジェクトと等しい
        ///  </description>
        /// </item>
        /// <item>
        ///  <term>
        ///    <c>false</c>
        ///  </term>
        ///  <description>
        ///    指定された {%C Screen %} が、このオブジェクトと等しくない
        ///  </description>
        /// </item>
        /// </list>
        /// </returns>
        public bool Equals(Screen obj)
        {
            // Members are compared in declaration order, and the method returns at the first
            // difference it finds.
            if (null != ((Screen)obj))
            {
                // For each string, null and empty are different values, so a screen with a null ID
                // does not equal one with an empty ID.
                if (null == this.m_ID && null != obj.ID || null != this.m_ID && null == obj.ID)
                {
                    return false;
                }
                if (null != this.m_ID && null != obj.ID && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
                if (null == this.m_Message && null != obj.Message || null != this.m_Message && null == obj.Message)
                {
                    return false;
                }
                if (null != this.m_Message && null != obj.Message && !obj.Message.Equals(this.m_Message))
                {
                    return false;
                }
                if (null == this.m_ShortMessage && null != obj.ShortMessage || null != this.m_ShortMessage && null == obj.ShortMessage)
                {
                    return false;
                }
                if (null != this.m_ShortMessage && null != obj.ShortMessage && !obj.ShortMessage.Equals(this.m_ShortMessage))
                {
                    return false;
                }
                // The nested list is compared through its own Equals. Whether element order
                // matters is decided by that class.
                if (null == this.m_LinkButtonList && null != obj.LinkButtonList || null != this.m_LinkButtonList && null == obj.LinkButtonList)
                {
                    return false;
                }
                if (null != this.m_LinkButtonList && null != obj.LinkButtonList && !obj.LinkButtonList.Equals(this.m_LinkButtonList))
                {
                    return false;
                }
                if (null == this.m_Authentication && null != obj.Authentication || null != this.m_Authentication && null == obj.Authentication)
                {
                    return false;
                }
                if (null != this.m_Authentication && null != obj.Authentication && !obj.Authentication.Equals(this.m_Authentication))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 画面ID
        /// </summary>
        public string ID
        {
            set { this.m_ID = value; }
            get { return this.m_ID; }
        }

        /// <summary>
        /// 画面に表示したいメッセージ
        /// </summary>
        public string Message
        {
            set { this.m_Message = value; }
            get { return this.m_Message; }
        }

        /// <summary>
        /// ビルド画面に表示したいメッセージ
        /// </summary>
        public string ShortMessage
        {
            set { this.m_ShortMessage = value; }
            get { return this.m_ShortMessage; }
        }

        /// <summary>
        /// 表示したいリンクボタン情報
        /// </summary>
        public LinkButtonList LinkButtonList
        {
            set {
                this.m_LinkButtonList = value;
            }
            get {
                return this.m_LinkButtonList;
            }
        }

        /// <summary>
        /// 認証情報
        /// </summary>
        public Authentication Authentication
        {
            set {
                this.m_Authentication = value;
            }
            get {
                return this.m_Authentication;
            }
        }
    }
}
