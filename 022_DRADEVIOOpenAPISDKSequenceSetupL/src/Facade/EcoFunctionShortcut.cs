/*
 * Holds an eco function shortcut's type on top of the shared ShortcutInfo data. ToShortCut and
 * Parse let the base handle the common fields first, then add or read the EcoFunctionSetting
 * element.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// エコ機能のショートカット (ShortCut/EcoFunctionSetting/Type).
    /// </summary>
    public class EcoFunctionShortcut : ShortcutInfo
    {
        /// <summary>設定された種別</summary>
        private EcoFunctionShortcutType m_Type;

        /// <summary>新規インスタンスを作成する</summary>
        public EcoFunctionShortcut()
            : this(EcoFunctionShortcutType.EcoSetting)
        {
        }

        /// <summary>新規インスタンスを作成する</summary>
        public EcoFunctionShortcut(EcoFunctionShortcutType type)
            : base(ShortcutType.EcoFunction)
        {
            // The constructor stores the type without the setter's check, so Undefined can be
            // passed here.
            this.m_Type = type;
        }

        /// <summary>
        /// XMLの構造体に変換する (the type as its number)
        /// </summary>
        public override ShortCut ToShortCut()
        {
            ShortCut target = base.ToShortCut();
            target.EcoFunctionSetting = new EcoFunctionSetting();
            // The enum's underlying number is written as decimal text, e.g. a type with value 1
            // becomes "1".
            target.EcoFunctionSetting.Type = ((int)this.m_Type).ToString();
            return target;
        }

        /// <summary>
        /// XMLの構造体から復元する; an unknown or unreadable type becomes Undefined, a missing one
        /// keeps the current type.
        /// </summary>
        public override void Parse(ShortCut source)
        {
            base.Parse(source);
            if (source.EcoFunctionSetting != null && source.EcoFunctionSetting.Type != null)
            {
                // Parse writes the field directly, so a reply with an unknown type leaves
                // EcoFunction returning Undefined, even though the setter refuses that value.
                this.m_Type = ToEnumValue(source.EcoFunctionSetting.Type, EcoFunctionShortcutType.Undefined);
            }
        }

        /// <summary>
        /// 【取得/設定可能】種別を取得・設定します。Undefined cannot be set.
        /// </summary>
        public EcoFunctionShortcutType EcoFunction
        {
            get { return this.m_Type; }
            set
            {
                // Only Undefined is refused; any other value, including a number cast to the enum,
                // is stored.
                if (value == EcoFunctionShortcutType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                this.m_Type = value;
            }
        }
    }
}
