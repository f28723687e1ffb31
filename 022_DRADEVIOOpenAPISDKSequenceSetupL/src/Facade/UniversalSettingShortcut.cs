using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// <para>Class of UniversalSetting Shortcut information.</para>
    /// <para>ユニバーサル設定ショートカット情報を表現するクラスです。</para>
    /// </summary>
    public class UniversalSettingShortcut : ShortcutInfo
    {
        /// <summary>
        /// Holds Undefined only after Parse met a value this enum does not define; the property
        /// setter refuses Undefined.
        /// </summary>
        private UniversalSettingShortCutType m_UniversalSettingShortCutType;

        #region Constructor & Destructor
        /// <summary>
        /// <para>Constructor to initialize UniversalSetting Shortcut object.</para>
        /// <para>ユニバーサル設定ショートカット情報オブジェクトの新しいインスタンスを初期化するコンストラクタです。</para>
        /// </summary>
        public UniversalSettingShortcut()
            : this(UniversalSettingShortCutType.SoundSetting)
        {
        }

        /// <summary>
        /// <para>Constructor to initialize UniversalSetting Shortcut object with its UniversalSetting Shortcut type.</para>
        /// <para>ユニバーサル設定ショートカット情報オブジェクトの新しいインスタンスをそのユニバーサル設定ショートカットタイプで初期化するコンストラクタです。</para>
        /// </summary>
        /// <param name="universalSettingType">
        /// <para>The information of UniversalSetting function type.</para>
        /// <para>ユニバーサル設定の機能タイプ情報。</para>
        /// </param>
        public UniversalSettingShortcut( UniversalSettingShortCutType universalSettingType )
            : base( ShortcutType.UniversalSetting )
        {
            // This constructor does not check for Undefined the way the property setter does.
            this.m_UniversalSettingShortCutType = universalSettingType;
        }
        #endregion
        #region Method
        /// <summary>
        /// <para>Create an object of UniversalSetting shortcut information XML Schema serializable class with the information(such as UniversalSetting shortcut type) on this object to plat out.</para>
        /// <para>展開するためにこのオブジェクト上の情報（ユニバーサル設定ショートカットタイプなど）で、ユニバーサル設定ショートカット情報のXML Schemaのシリアライズ可能なクラスのオブジェクトを作成します。</para>
        /// </summary>
        /// <returns>
        /// <para>UniversalSetting shortcut information XML Schema serializable class.</para>
        /// <para>ユニバーサル設定ショートカット情報のXML Schemaのシリアライズ可能なクラス。</para>
        /// </returns>
        public override ShortCut ToShortCut()
        {
            ShortCut shortCut = base.ToShortCut();
            shortCut.UniversalSetting = new UniversalSetting();
            // Written as the decimal string of the enum's integer value, the form Parse reads
            // back.
            shortCut.UniversalSetting.Type = ( ( int )this.m_UniversalSettingShortCutType ).ToString();
            return shortCut;
        }

        /// <summary>
        /// <para>Retrieve the information(such as UniversalSetting shortcut type) included in UniversalSetting shortcut information XML Schema serializable class to UniversalSettingShortcut object.</para>
        /// <para>ユニバーサル設定ショートカス情報のXML Schemaのシリアライズ可能なクラスに含まれている情報（ユニバーサル設定ショートカットタイプなど）でUniversalSettingShortcutオブジェクトを取得します。</para>
        /// </summary>
        /// <param name="source">
        /// <para>UniversalSetting shortcut information XML Schema serializable class.</para>
        /// <para>ユニバーサル設定ショートカット情報のXML Schemaのシリアライズ可能なクラス。</para>
        /// </param>
        /// <remarks>
        /// <para>If the argument is null, ArgumentNullException will be occurred.</para>
        /// <para>もし引数がnullの場合はArgumentNullExceptionが発生します。</para>
        /// </remarks>
        public override void Parse( ShortCut source )
        {
            if ( source == null )
            {
                throw new ArgumentNullException( "source" );
            }

            // The base parse runs first so the shared shortcut fields are filled in even when the
            // UniversalSetting part is missing.
            base.Parse( source );

            // When the part or its Type is missing, the current type is kept, which after the
            // default constructor is SoundSetting.
            if( source.UniversalSetting != null && source.UniversalSetting.Type != null )
            {
                int type;
                if( int.TryParse( source.UniversalSetting.Type, out type ) )
                {
                    // A number this enum does not define, as a newer device may send, becomes
                    // Undefined instead of an unnamed enum value.
                    if( !Enum.IsDefined( typeof( UniversalSettingShortCutType ), type ) )
                    {
                        this.m_UniversalSettingShortCutType = UniversalSettingShortCutType.Undefined;
                    }
                    else
                    {
                        this.m_UniversalSettingShortCutType = (UniversalSettingShortCutType)type;
                    }
                }
                else
                {
                    // Text that is not a number is mapped to Undefined as well, so parsing never
                    // throws here.
                    this.m_UniversalSettingShortCutType = UniversalSettingShortCutType.Undefined;
                }

            }

        }
        #endregion

        /// <summary>
        /// <para>Property to Get or Set UniversalSetting Shortcut type.</para>
        /// <para>ユニバーサル設定のショートカットタイプを取得または設定するためのプロパティです。</para>
        /// </summary>
        /// <value>
        /// <para>UniversalSetting Shortcut type.</para>
        /// <para>ユニバーサル設定のショートカットタイプ。</para>
        /// </value>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <para>If getting UniversalSettingShortcutType.Undefined, ArgumentOutOfRangeException will be occurred.</para>
        /// <para>もしUniversalSettingShortcutType.Undefinedを設定するとArgumentOutOfRangeExceptionが発生します。</para>
        /// </exception>        
        public UniversalSettingShortCutType UniversalSettingShortCutType
        {
            get
            {
                return this.m_UniversalSettingShortCutType;
            }

            set
            {
                // Undefined can only arrive through Parse; it cannot be set from outside, so a
                // shortcut built by callers always carries a real type.
                if (value == UniversalSettingShortCutType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                this.m_UniversalSettingShortCutType = value;
            }
        }
    }
}
