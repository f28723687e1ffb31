/*
 * Rewrites a string using a regex taken from a StringMatchPatternInfo, and can build the
 * replacement text from the first match using a second regex. The constructor compiles both
 * patterns and turns missing replacement strings into empty ones. Replace applies them only when
 * the info's PatternType fits the requested ReplaceType; otherwise it returns the input unchanged.
 */
using System;
using System.Text.RegularExpressions;

namespace DRADEVIO.OpenAPISDK.Common.StringReplace
{
    /// <summary>
    /// Password設定PMのスタイル
    /// </summary>
    public class StringPasswordRegex : RegexAbstract
    {

        /// <summary>
        /// Pattern
        /// </summary>
        private Regex m_Pattern;

        /// <summary>
        /// Sub-pattern
        /// </summary>
        private Regex m_SubPattern;

        /// <summary>
        /// 置換文字の情報
        /// </summary>
        private string m_ReplaceString;

        /// <summary>
        /// Sub-置換文字の情報
        /// </summary>
        private string m_SubReplaceString;

        /// <summary>
        /// String匹配信息初期化
        /// </summary>
        StringMatchPatternInfo m_StringMatchPatternInfo = null;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="stringMatchPatternInfo">String匹配信息</param>
        public StringPasswordRegex(StringMatchPatternInfo stringMatchPatternInfo)
        {
            // A null info leaves m_Pattern null, so Replace returns every input unchanged.
            m_StringMatchPatternInfo = stringMatchPatternInfo;

            if (m_StringMatchPatternInfo != null)
            {
                //Pattern
                if (!string.IsNullOrEmpty(m_StringMatchPatternInfo.Pattern))
                {
                    // An invalid pattern makes the Regex constructor throw an ArgumentException
                    // here.
                    m_Pattern = new Regex(m_StringMatchPatternInfo.Pattern);
                }

                //Sub-Pattern
                if (!string.IsNullOrEmpty(m_StringMatchPatternInfo.SubPattern))
                {
                    m_SubPattern = new Regex(m_StringMatchPatternInfo.SubPattern);
                }

                //置換文字
                m_ReplaceString = m_StringMatchPatternInfo.Replace;
                // A null or empty value becomes an empty string, so matched text is deleted rather
                // than replaced.
                if (string.IsNullOrEmpty(m_ReplaceString))
                {
                    m_ReplaceString = "";
                }

                //Sub-置換文字
                m_SubReplaceString = m_StringMatchPatternInfo.SubReplace;
                if (string.IsNullOrEmpty(m_SubReplaceString))
                {
                    m_SubReplaceString = "";
                }
            }
        }

        /// <summary>
        /// 文字列置換を行う
        /// </summary>
        /// <param name="target">置換対象文字列</param>
        /// <param name="replaceType">置換タイプ</param>
        /// <returns>置換後文字列</returns>
        public override string Replace(string target, ReplaceType replaceType)
        {
            //匹配信息為空
            if (m_Pattern == null)
            {
                return target;
            }

            //------------------------------------------------------------
            // 1.Pattern 匹配
            //------------------------------------------------------------
            bool IsMatch = false;
            string matchstr;
            // Only PasswordOnly and PasswordAndCustomValue can produce a match; any other replace
            // type leaves IsMatch false, and the target is returned unchanged.
            switch (replaceType)
            {
                case ReplaceType.PasswordOnly:
                    if (m_StringMatchPatternInfo.PatternType == PatternType.Password)
                    {
                        IsMatch = m_Pattern.IsMatch(target);
                    }
                    break;
                case ReplaceType.PasswordAndCustomValue:
                    if ((m_StringMatchPatternInfo.PatternType == PatternType.Password) || (m_StringMatchPatternInfo.PatternType == PatternType.CustomValue))
                    {
                        IsMatch = m_Pattern.IsMatch(target);
                    }
                    break;
            }

            if (IsMatch)
            {
                //------------------------------------------------------------
                // 2.Sub-Pattern 匹配
                //------------------------------------------------------------
                if (m_StringMatchPatternInfo.HasSubPattern)
                {
                    //2-1.Sub-Pattern匹配文字の検索
                    if (m_SubPattern != null)
                    {
                        matchstr = "";
                        // Only the first match of the main pattern is examined; if the sub-pattern
                        // does not occur in it, IsMatch becomes false and the target is returned
                        // unchanged. If HasSubPattern is set but no sub-pattern was compiled, the
                        // plain replacement is used.
                        MatchCollection mat = m_Pattern.Matches(target);
                        foreach (Match m in mat)
                        {
                            matchstr = m.Value;
                            IsMatch = m_SubPattern.IsMatch(matchstr);
                            break;
                        }

                        //2-2.Pattern 置換文字列の修正
                        if (IsMatch)
                        {
                            Match sub = m_SubPattern.Match(matchstr);
                            // The replacement is built from the first match: for example, pattern
                            // pwd=\w+, sub-pattern =\w+ and SubReplace =*** turn the match pwd=abc
                            // into pwd=***, which becomes the replacement text.
                            m_ReplaceString = m_SubPattern.Replace(matchstr, m_SubReplaceString);
                        }
                    }
                }
                //------------------------------------------------------------
                // 3.Pattern 置換
                //------------------------------------------------------------
                if (IsMatch)
                {
                    Match m = m_Pattern.Match(target);
                    // Every match of the main pattern is replaced with the same text, and
                    // Regex.Replace expands any $ substitutions in it; continuing the example,
                    // pwd=abc;pwd=xyz becomes pwd=***;pwd=***.
                    return m_Pattern.Replace(target, m_ReplaceString);
                }
            }
            //匹配しない場合は対象文字列をそのまま返す
            return target;
        }
    }
}
