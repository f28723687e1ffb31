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
        PasswordAndCustomValue = 2,
        /// <summary>
        /// Passwords and custom strings are replaced (CommonLibrary trace levels up to 8).
        /// </summary>
        All = 3,
        /// <summary>
        /// Passwords are replaced (CommonLibrary trace level 9).
        /// </summary>
        Normal = 4,
        /// <summary>
        /// Passwords are replaced (CommonLibrary trace levels above 9).
        /// </summary>
        Key = 5,
        /// <summary>
        /// Passwords are replaced with the mask value.
        /// </summary>
        MaskValue = 6,
        /// <summary>
        /// Passwords are written as full-width characters.
        /// </summary>
        FullWidthString = 7,
        /// <summary>
        /// Passwords are written Base64-encoded.
        /// </summary>
        Base64String = 8
    }
}
