/*
 * Represents the address-setting shortcut as a ShortcutInfo whose kind both constructors fix to
 * ShortcutType.AddressSetting, and holds one AddressSettingShortcutType value. ToShortCut and
 * Parse first let the base class handle the shared ShortCut fields, then add or read the
 * AddressSetting element. The Undefined value only arrives through Parse, because the property
 * setter refuses it.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 宛先設定のショートカット (ShortCut/AddressSetting/Type).
    /// </summary>
    public class AddressSettingShortcut : ShortcutInfo
    {
        /// <summary>設定された種別</summary>
        private AddressSettingShortcutType m_Type;

        /// <summary>新規インスタンスを作成する</summary>
        public AddressSettingShortcut()
            : this(AddressSettingShortcutType.AddressSetting)
        {
        }

        /// <summary>新規インスタンスを作成する</summary>
        public AddressSettingShortcut(AddressSettingShortcutType type)
            : base(ShortcutType.AddressSetting)
        {
            // The type is stored as given, without the Undefined check that the AddressSetting
            // setter makes.
            this.m_Type = type;
        }

        /// <summary>
        /// XMLの構造体に変換する (the type as its number)
        /// </summary>
        public override ShortCut ToShortCut()
        {
            ShortCut target = base.ToShortCut();
            target.AddressSetting = new AddressSetting();
            // The enum is written as its underlying number in decimal text, so a type whose value
            // is 3 becomes "3".
            target.AddressSetting.Type = ((int)this.m_Type).ToString();
            return target;
        }

        /// <summary>
        /// XMLの構造体から復元する; an unknown or unreadable type becomes Undefined, a missing one
        /// keeps the current type.
        /// </summary>
        public override void Parse(ShortCut source)
        {
            base.Parse(source);
            if (source.AddressSetting != null && source.AddressSetting.Type != null)
            {
                this.m_Type = ToEnumValue(source.AddressSetting.Type, AddressSettingShortcutType.Undefined);
            }
        }

        /// <summary>
        /// 【取得/設定可能】種別を取得・設定します。Undefined cannot be set.
        /// </summary>
        public AddressSettingShortcutType AddressSetting
        {
            get { return this.m_Type; }
            set
            {
                // Undefined is what Parse stores for an unknown or unreadable type. The getter can
                // return it, but the setter rejects it so it is never chosen directly.
                if (value == AddressSettingShortcutType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                this.m_Type = value;
            }
        }
    }
}
