/*
 * Represents a shortcut to a stored copy program as a ShortcutInfo fixed to
 * ShortcutType.CopyProgram, keeping the program number and an icon type. ToShortCut lets the base
 * class fill the shared ShortCut fields, then adds a CopyProgramMemory element with both values as
 * decimal text. Parse reads them back from the same element after the base has read its part. New
 * instances start at program 1 with icon None.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// コピープログラムのショートカット: the program number and the icon shown beside it (ShortCut/CopyProgramMemory).
    /// </summary>
    public class CopyProgramShortcut : ShortcutInfo
    {
        /// <summary>プログラム番号</summary>
        private int m_No;

        /// <summary>アイコン</summary>
        private ShortcutIconType m_Icon;

        /// <summary>新規インスタンスを作成する</summary>
        public CopyProgramShortcut()
            : this(1, ShortcutIconType.None)
        {
        }

        /// <summary>新規インスタンスを作成する</summary>
        public CopyProgramShortcut(int no, ShortcutIconType icon)
            : base(ShortcutType.CopyProgram)
        {
            // Neither value is range-checked here or in the property setters, so any int number
            // and any icon, Undefined included, can be stored and sent.
            this.m_No = no;
            this.m_Icon = icon;
        }

        /// <summary>
        /// XMLの構造体に変換する (number and icon as their numbers)
        /// </summary>
        public override ShortCut ToShortCut()
        {
            ShortCut target = base.ToShortCut();
            target.CopyProgramMemory = new CopyProgramMemory();
            target.CopyProgramMemory.No = this.m_No.ToString();
            // The icon goes out as its underlying number, like the program number. Program 12 with
            // an icon of value 2 gives No "12" and ShortCutIcon "2".
            target.CopyProgramMemory.ShortCutIcon = ((int)this.m_Icon).ToString();
            return target;
        }

        /// <summary>
        /// XMLの構造体から復元する; a missing value keeps the current one, an unknown icon becomes
        /// Undefined.
        /// </summary>
        public override void Parse(ShortCut source)
        {
            base.Parse(source);
            if (source.CopyProgramMemory != null)
            {
                int no;
                // TryParse lets non-numeric text keep the current number, the same as a missing
                // No, instead of throwing. For example, "abc" leaves m_No unchanged.
                if (source.CopyProgramMemory.No != null && int.TryParse(source.CopyProgramMemory.No, out no))
                {
                    this.m_No = no;
                }
                if (source.CopyProgramMemory.ShortCutIcon != null)
                {
                    this.m_Icon = ToEnumValue(source.CopyProgramMemory.ShortCutIcon, ShortcutIconType.Undefined);
                }
            }
        }

        /// <summary>【取得/設定可能】プログラム番号</summary>
        public int No
        {
            get { return this.m_No; }
            set { this.m_No = value; }
        }

        /// <summary>【取得/設定可能】アイコン</summary>
        public ShortcutIconType Icon
        {
            get { return this.m_Icon; }
            set { this.m_Icon = value; }
        }
    }
}
