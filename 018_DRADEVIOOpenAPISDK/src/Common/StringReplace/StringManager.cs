/*
 * Masks the text inside password elements of XML log text. It either puts MASK_STRING in place of
 * that text through the registered patterns, or rewrites it as Base64 or full-width characters
 * with the static regex.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace DRADEVIO.OpenAPISDK.Common.StringReplace
{
    /// <summary>
    /// マスク文字列管理クラス
    /// Masks passwords in log text with the registered patterns.
    /// </summary>
    public class StringManager
    {
        /// <summary>
        /// Mask text put in place of a password
        /// </summary>
        public const string MASK_STRING = "********";

        /// <summary>
        /// Group 1 is an opening tag whose name, after an optional prefix, contains "Password".
        /// Group 2 is the text up to the next '&lt;', and group 3 is the "&lt;/" that follows it.
        /// For example, &lt;ns:AdminPassword a="x"&gt;pw&lt;/ puts pw in group 2.
        /// </summary>
        private const string PASSWORD_PATTERN = @"(<(?:[\w\-\.]+:)?[\w\-\.]*Password[\w\-\.]*(?:\s[^>]*)?>)([^<]*)(</)";

        private static readonly Regex s_Password = new Regex(PASSWORD_PATTERN);

        private List<RegexAbstract> m_RegexList;

        /// <summary>
        /// コンストラクタ。パスワード要素(要素名に"Password"を含むもの)のパターンを登録する。
        /// </summary>
        public StringManager()
        {
            m_RegexList = new List<RegexAbstract>();

            StringMatchPatternInfo password = new StringMatchPatternInfo();
            password.PatternType = PatternType.Password;
            password.Pattern = PASSWORD_PATTERN;
            // Keeps groups 1 and 3 and puts the mask in place of group 2, so
            // <Password>pw</Password> becomes <Password>********</Password>.
            password.Replace = "${1}" + MASK_STRING + "${3}";
            m_RegexList.Add(new StringPasswordRegex(password));
        }

        /// <summary>
        /// 文字列置換を行う
        /// </summary>
        /// <param name="target">置換対象文字列</param>
        /// <param name="replaceType">置換タイプ</param>
        /// <returns>置換後文字列</returns>
        public string Replace(string target, ReplaceType replaceType)
        {
            if (target == null || replaceType == ReplaceType.None)
            {
                return target;
            }
            if (replaceType == ReplaceType.FullWidthString || replaceType == ReplaceType.Base64String)
            {
                // The value stays readable for whoever knows the form, but is not plain text.
                return s_Password.Replace(target, delegate(Match m)
                {
                    string value = m.Groups[2].Value;
                    if (replaceType == ReplaceType.Base64String)
                    {
                        // For example, "abc" becomes "YWJj".
                        value = Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
                    }
                    else
                    {
                        StringBuilder wide = new StringBuilder(value.Length);
                        foreach (char c in value)
                        {
                            // Shifts printable ASCII '!'..'~' to U+FF01..U+FF5E, so 'A' (0x41)
                            // becomes 0x41 - 0x21 + 0xFF01 = U+FF21. Spaces and all other
                            // characters stay as they are.
                            wide.Append((c > ' ' && c <= '~') ? (char)(c - '!' + '\uFF01') : c);
                        }
                        value = wide.ToString();
                    }
                    return m.Groups[1].Value + value + m.Groups[3].Value;
                });
            }

            // The CommonLibrary levels map onto the two kinds of pattern.
            ReplaceType patternType = (replaceType == ReplaceType.PasswordAndCustomValue || replaceType == ReplaceType.All)
                ? ReplaceType.PasswordAndCustomValue : ReplaceType.PasswordOnly;
            // Each registered pattern runs on the result of the one before it. All is treated as
            // PasswordAndCustomValue, and every other remaining type is treated as PasswordOnly.
            string result = target;
            foreach (RegexAbstract regex in m_RegexList)
            {
                result = regex.Replace(result, patternType);
            }
            return result;
        }
    }
}
