namespace DRADEVIO.OpenAPISDK.Common.StringReplace
{
    /// <summary>パスワードの種類を表す。
    /// </summary>
    /// <remarks>パスワードに関する文字列の場所の種類。</remarks>
    public enum PatternType
    {
        /// <summary>
        /// パスワード、もしくはパスワードを含む文字列。
        /// </summary>
        Password = 0,
        /// <summary>
        /// デベロッパーがパスワードに入れたかったカスタムの文字列。
        /// </summary>
        CustomValue = 1,
    }
}
