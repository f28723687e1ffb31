/*
 * Represents a shortcut key bound to a scan/fax function and converts it to and from the ShortCut
 * setting data. The base ShortcutInfo handles the common fields and is tagged as
 * ShortcutType.ScanFaxFunction by the constructor. This class adds the function type, writes it as
 * its enum number in text, and maps unknown values read back to Undefined.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <remarks>
    /// ショートカット(ファンクションキー)のパラメータのうち、スキャン/ファクス機能のファンクションを表す。
    /// </remarks>
    public class ScanFaxFunctionShortcut : ShortcutInfo
    {
        #region 変数
        /// <summary>設定されたスキャン/ファクス機能</summary>
        private ScanFaxFunctionShortcutType m_ScanFaxFunction;
        #endregion

        /// <summary>新規インスタンスを作成する</summary>
        public ScanFaxFunctionShortcut()
            : this(ScanFaxFunctionShortcutType.ScanSetting)
        {
            m_ScanFaxFunction = ScanFaxFunctionShortcutType.ScanSetting;
        }

        /// <summary>
        /// 新規インスタンスを作成する
        /// </summary>
        /// <param name="function">ショートカット</param>
        public ScanFaxFunctionShortcut(ScanFaxFunctionShortcutType function)
            : base(ShortcutType.ScanFaxFunction)
        {
            // Every constructor path ends here, passing ShortcutType.ScanFaxFunction to the base,
            // so the shortcut type is fixed for this class.
            m_ScanFaxFunction = function;
        }

        /// <summary>
        /// 本インスタンスを設定データのスキャン/ファクス機能の型に変換する
        /// </summary>
        /// <returns>スキャン/ファクス機能の型</returns>
        public override ShortCut ToShortCut()
        {
            // The base builds the common part first, and this method only adds the ScanFaxFunction
            // element. Type is the enum's number as text, so a value of 2 becomes "2".
            ShortCut returnObj = base.ToShortCut();
            returnObj.ScanFaxFunction = new ScanFaxFunction();
            returnObj.ScanFaxFunction.Type = ((int)m_ScanFaxFunction).ToString();
            return returnObj;
        }

        /// <summary>
        /// 設定データをスキャン/ファクス機能の型を使用して、本インスタンスを復元する。
        /// </summary>
        /// <param name="source">スキャン/ファクス機能の型</param>
        public override void Parse(ShortCut source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // 親クラスを復元
            base.Parse(source);
            // 自身のプロパティを復元
            if (source.ScanFaxFunction != null && source.ScanFaxFunction.Type != null)
            {
                // When the element or its Type is missing, the current function is kept. Text that
                // is not an integer, or an integer not defined in ScanFaxFunctionShortcutType,
                // becomes Undefined instead of throwing, so both "abc" and an unknown number end
                // as Undefined.
                int temp;
                if (int.TryParse(source.ScanFaxFunction.Type, out temp))
                {
                    if (!Enum.IsDefined(typeof(ScanFaxFunctionShortcutType), temp))
                    {
                        m_ScanFaxFunction = ScanFaxFunctionShortcutType.Undefined;
                    }
                    else
                    {
                        m_ScanFaxFunction = (ScanFaxFunctionShortcutType)temp;
                    }
                }
                else
                {
                    m_ScanFaxFunction = ScanFaxFunctionShortcutType.Undefined;
                }
            }
        }

        #region プロパティ
        /// <summary>スキャン/ファクス機能を取得/設定</summary>
        public ScanFaxFunctionShortcutType ScanFaxFunction
        {
            get { return m_ScanFaxFunction; }
            set { m_ScanFaxFunction = value; }
        }
        #endregion
    }
}
