/*
 * Represents a widget-function shortcut. The base writes the shortcut kind WidgetFunction, and
 * this class adds a WidgetFunctionSetting element whose Type is the number of the chosen
 * WidgetFunctionShortcutType. Parse reads that Type back through the base's ToEnumValue. The
 * WidgetFunction setter rejects Undefined, so Undefined normally comes from parsing a value this
 * enum does not define.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ウィジェット機能のショートカット (ShortCut/WidgetFunctionSetting/Type).
    /// </summary>
    public class WidgetFunctionShortcut : ShortcutInfo
    {
        /// <summary>設定された種別</summary>
        private WidgetFunctionShortcutType m_Type;

        /// <summary>新規インスタンスを作成する</summary>
        public WidgetFunctionShortcut()
            : this(WidgetFunctionShortcutType.WidgetSetting)
        {
        }

        /// <summary>新規インスタンスを作成する</summary>
        public WidgetFunctionShortcut(WidgetFunctionShortcutType type)
            : base(ShortcutType.WidgetFunction)
        {
            // The constructor stores the type without the Undefined check that the property setter
            // makes.
            this.m_Type = type;
        }

        /// <summary>
        /// XMLの構造体に変換する (the type as its number)
        /// </summary>
        public override ShortCut ToShortCut()
        {
            ShortCut target = base.ToShortCut();
            // A new setting element is created on every call, so the written shortcut always
            // carries a Type, including the default WidgetSetting.
            target.WidgetFunctionSetting = new WidgetFunctionSetting();
            target.WidgetFunctionSetting.Type = ((int)this.m_Type).ToString();
            return target;
        }

        /// <summary>
        /// XMLの構造体から復元する; an unknown or unreadable type becomes Undefined, a missing one
        /// keeps the current type.
        /// </summary>
        public override void Parse(ShortCut source)
        {
            base.Parse(source);
            if (source.WidgetFunctionSetting != null && source.WidgetFunctionSetting.Type != null)
            {
                // Falling back to Undefined means a type this enum does not define is read without
                // throwing.
                this.m_Type = ToEnumValue(source.WidgetFunctionSetting.Type, WidgetFunctionShortcutType.Undefined);
            }
        }

        /// <summary>
        /// 【取得/設定可能】種別を取得・設定します。Undefined cannot be set.
        /// </summary>
        public WidgetFunctionShortcutType WidgetFunction
        {
            get { return this.m_Type; }
            set
            {
                // Undefined stands only for values read from the device, so it cannot be assigned
                // and sent back.
                if (value == WidgetFunctionShortcutType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                this.m_Type = value;
            }
        }
    }
}
