namespace DRADEVIO.OpenAPISDK.Common.StringReplace
{
    /// <summary>パスワード文字列の置換レベルを表す。
    /// </summary>
    /// <remarks>The degree of replacement of a password and a user name。</remarks>
    public enum ReplaceType
    {
        /// <summary>
        /// パスワード系文字列を一切置換しない。
        /// </summary>
        None = 0,
        /// <summary>
        /// パスワード、およびパスワードを含む文字列を置換する。
        /// </summary>
        PasswordOnly = 1,
        /// <summary>
        /// パスワード、パスワードを含む文字列、およびカスタムの文字列を置換する。
        /// </summary>
        PasswordAndCustomValue = 2
    }
}
