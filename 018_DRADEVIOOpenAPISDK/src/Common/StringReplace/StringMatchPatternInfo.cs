/*
 * Holds one masking rule: a main pattern and its replacement, an optional sub-pattern and
 * sub-replacement marked by HasSubPattern, and the rule's PatternType. The properties only read
 * and write their fields.
 */
using System;

namespace DRADEVIO.OpenAPISDK.Common.StringReplace
{
  /// <summary>
  /// 置換・マスク文字列パターン情報保持クラス
  /// </summary>
  public class StringMatchPatternInfo
  {
    private string m_Pattern;
    private string m_Replace;
    private string m_SupPattern;
    private string m_SubReplace;
    /// <summary>
    /// Set on its own; nothing here keeps it in step with whether the sub-pattern strings are
    /// filled.
    /// </summary>
    private bool m_HasSubPattern;
    private PatternType m_PatternType;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public StringMatchPatternInfo()
    {
      // Strings start empty rather than null, so callers can use them without null checks. The
      // sub-pattern is off and the type is Password until set.
      m_Pattern = String.Empty;
      m_Replace = String.Empty;
      m_SupPattern = String.Empty;
      m_SubReplace = String.Empty;
      m_HasSubPattern = false;
      m_PatternType = PatternType.Password;
    }

    /// <summary>
    /// パターン文字列取得
    /// </summary>
    public string Pattern
    {
      set { m_Pattern = value; }
      get { return m_Pattern; }
    }

        /// <summary>
        /// 置換文字列取得
        /// </summary>
        public string Replace
        {
            set { m_Replace = value; }
            get { return m_Replace; }
        }

        /// <summary>
        /// サブパターン文字列取得
        /// </summary>
        public string SubPattern
    {
      set { m_SupPattern = value; }
      get { return m_SupPattern; }
    }
    
    /// <summary>
    /// サブ置換文字列取得
    /// </summary>
    public string SubReplace
    {
      set { m_SubReplace = value; }
      get { return m_SubReplace; }
    }

    /// <summary>
    /// サブパターンを持つかどうか取得
    /// </summary>
    public bool HasSubPattern
    {
      set { m_HasSubPattern = value; }
      get { return m_HasSubPattern; }
    }

    /// <summary>
    /// パターンタイプを取得
    /// </summary>
    public PatternType PatternType
    {
      set { m_PatternType = value; }
      get { return m_PatternType; }
    }

  }
}
