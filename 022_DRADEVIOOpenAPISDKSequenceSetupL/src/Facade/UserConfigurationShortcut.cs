/*
 * A shortcut of kind UserConfiguration that adds one user configuration type on top of the common
 * shortcut data from ShortcutInfo. Serialization takes the base shortcut structure and attaches a
 * UserConfiguration element holding the type as a decimal integer. Parsing lets the base read the
 * common part and then reads the type. An unrecognised type read from a message becomes Undefined,
 * which the public setter refuses, so that value only comes from parsing.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ユーザー設定操作のショートカットの情報をあらわすクラスです。参照文書：機器仕様書「ショートカット機能」
    /// </summary>
    public class UserConfigurationShortcut : ShortcutInfo
    {
        /// <summary>
        /// ユーザー設定操作のショートカットの種別をあらわすフィールドです。
        /// </summary>
        private UserConfigurationShortCutType m_UserConfigurationShortCutType;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public UserConfigurationShortcut()
            : this(UserConfigurationShortCutType.QRCodeDisplay)
        {

        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="UserConfigurationType">ショートカットの種別。</param>
        public UserConfigurationShortcut(UserConfigurationShortCutType UserConfigurationType)
            : base(ShortcutType.UserConfiguration)
        {
            // The constructor does not reject Undefined, unlike the property setter.
            this.m_UserConfigurationShortCutType = UserConfigurationType;
        }

        /// <summary>
        /// ユーザー設定操作のショートカットの情報をあらわすXMLの構造体に変換します。
        /// </summary>
        public override IF.Common.ShortCutListNS.ShortCut ToShortCut()
        {
            // The base builds the common shortcut fields; this override only adds the user
            // configuration element.
            IF.Common.ShortCutListNS.ShortCut target = base.ToShortCut();
            target.UserConfiguration = new IF.Common.ShortCutListNS.UserConfiguration();
            target.UserConfiguration.Type = ((int)m_UserConfigurationShortCutType).ToString();
            return target;
        }

        /// <summary>
        /// ユーザー設定操作のショートカットの情報をあらわすXMLの構造体から<see cref="UserConfigurationShortcut"/>に変換します。
        /// </summary>
        public override void Parse(IF.Common.ShortCutListNS.ShortCut source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Runs after the null check, so the base always receives a non-null source.
            base.Parse(source);

            // If the element or its Type is missing, the current type is kept.
            if (source.UserConfiguration != null && source.UserConfiguration.Type != null)
            {
                // Text such as "x" that is not an integer, or an integer with no member in
                // UserConfigurationShortCutType, yields Undefined instead of an exception.
                int userConfigurationIntValue;
                //数値に変換できない時。
                if (!int.TryParse(source.UserConfiguration.Type, out userConfigurationIntValue))
                {
                    this.m_UserConfigurationShortCutType = UserConfigurationShortCutType.Undefined;
                }
                else
                {
                    //存在しないショートカットが指定されていたとき。
                    if (!Enum.IsDefined(typeof(UserConfigurationShortCutType), userConfigurationIntValue))
                    {
                        this.m_UserConfigurationShortCutType = UserConfigurationShortCutType.Undefined;
                    }
                    else
                    {
                        this.m_UserConfigurationShortCutType = (UserConfigurationShortCutType)userConfigurationIntValue;
                    }
                }                
            }
        }

        /// <summary>
        /// 【取得/設定可能】ユーザー設定操作のショートカットの種別を取得・設定します。
        /// </summary>
        public UserConfigurationShortCutType UserConfigurationShortCutType
        {
            get
            {
                return this.m_UserConfigurationShortCutType;
            }
            set
            {
                // Undefined marks values read from a message that this enum does not know, so a
                // caller assigning it gets ArgumentOutOfRangeException.
                if (value == UserConfigurationShortCutType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                this.m_UserConfigurationShortCutType = value;
            }
        }
    }
}
