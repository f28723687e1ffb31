namespace DRADEVIO.OpenAPISDK.Common.StringReplace
{
    /// <summary>
    /// 抽象クラスです。
    /// 置換処理仕様共通メソッド規定
    /// </summary>
    public abstract class RegexAbstract
    {

        /// <summary>
        /// 文字置換処理メソッド
        /// </summary>
        public abstract string Replace(string target, ReplaceType replaceType);

    }
}
