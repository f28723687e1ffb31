using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// <para>Class of SystemBox Shortcut information.</para>
    /// <para>システムボックスショートカット情報を表現するクラスです。</para>
    /// </summary>
    public class SystemBoxShortcut : ShortcutInfo
    {
        /// <summary>
        /// Undefined here means a device value that Parse could not map; callers cannot store it
        /// through SystemBox.
        /// </summary>
        private SystemBoxShortcutType m_SystemBox;

        #region Constructor & Destructor
        /// <summary>
        /// <para>Constructor to initialize SystemBox Shortcut object.</para>
        /// <para>システムボックスショートカット情報オブジェクトの新しいインスタンスを初期化するコンストラクタです。</para>
        /// </summary>
        public SystemBoxShortcut()
            : this( SystemBoxShortcutType.SecurityDocument )
        {
        }


        /// <summary>
        /// <para>Constructor to initialize SystemBox Shortcut object with its SystemBox Shortcut type.</para>
        /// <para>システムボックスショートカット情報オブジェクトの新しいインスタンスをそのシステムボックスショートカットタイプで初期化するコンストラクタです。</para>
        /// </summary>
        /// <param name="function">
        /// <para>The information of SystemBox function type.</para>
        /// <para>システムボックスの機能タイプ情報。</para>
        /// </param>
        public SystemBoxShortcut( SystemBoxShortcutType function )
            : base( ShortcutType.SystemBox )
        {
            // The constructor accepts any value, Undefined included; only the property setter
            // checks.
            this.m_SystemBox = function;
        }
        #endregion
        #region Method
        /// <summary>
        /// <para>Create an object of SystemBox shortcut information XML Schema serializable class with the information(such as SystemBox shortcut type) on this object to plat out.</para>
        /// <para>展開するためにこのオブジェクト上の情報（システムボックスショートカットタイプなど）で、システムボックスショートカット情報のXML Schemaのシリアライズ可能なクラスのオブジェクトを作成します。</para>
        /// </summary>
        /// <returns>
        /// <para>SystemBox shortcut information XML Schema serializable class.</para>
        /// <para>システムボックスショートカット情報のXML Schemaのシリアライズ可能なクラス。</para>
        /// </returns>
        public override ShortCut ToShortCut()
        {
            ShortCut shortCut = base.ToShortCut();
            shortCut.SystemBoxType = new SystemBoxType();
            // Sent as the enum's integer value in decimal text, which Parse turns back into the
            // enum.
            shortCut.SystemBoxType.Type = ( ( int )this.m_SystemBox ).ToString();
            return shortCut;
        }

        /// <summary>
        /// <para>Retrieve the information(such as SystemBox shortcut type) included in SystemBox shortcut information XML Schema serializable class to SystemBoxShortcut object.</para>
        /// <para>システムボックスショートカス情報のXML Schemaのシリアライズ可能なクラスに含まれている情報（システムボックスショートカットタイプなど）でSystemBoxShortcutオブジェクトを取得します。</para>
        /// </summary>
        /// <param name="source">
        /// <para>SystemBox shortcut information XML Schema serializable class.</para>
        /// <para>システムボックスショートカット情報のXML Schemaのシリアライズ可能なクラス。</para>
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

            // Shared fields are parsed before the SystemBox type, whether or not the SystemBoxType
            // part is present.
            base.Parse( source );

            // With no SystemBoxType or no Type, the current value stays, SecurityDocument after
            // the default constructor.
            if( source.SystemBoxType != null && source.SystemBoxType.Type != null )
            {
                int type;
                if( int.TryParse( source.SystemBoxType.Type, out type ) )
                {
                    // Unknown numbers are stored as Undefined so a value from a newer device can
                    // still be loaded.
                    if( !Enum.IsDefined( typeof( SystemBoxShortcutType ), type ) )
                    {
                        this.m_SystemBox = SystemBoxShortcutType.Undefined;
                    }
                    else
                    {
                        this.m_SystemBox = (SystemBoxShortcutType)type;
                    }
                }
                else
                {
                    // Non-numeric text is also stored as Undefined and does not throw.
                    this.m_SystemBox = SystemBoxShortcutType.Undefined;
                }

            }

        }
        #endregion

        /// <summary>
        /// <para>Property to Get or Set SystemBox Shortcut type.</para>
        /// <para>システムボックスのショートカットタイプを取得または設定するためのプロパティです。</para>
        /// </summary>
        /// <value>
        /// <para>SystemBox Shortcut type.</para>
        /// <para>システムボックスのショートカットタイプ。</para>
        /// </value>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <para>If getting SystemBoxShortcutType.Undefined, ArgumentOutOfRangeException will be occurred.</para>
        /// <para>もしSystemBoxShortcutType.Undefinedを設定するとArgumentOutOfRangeExceptionが発生します。</para>
        /// </exception>        
        public SystemBoxShortcutType SystemBox
        {
            get
            {
                return this.m_SystemBox;
            }

            set
            {
                // Blocks Undefined so it can only appear as a value read back from a device.
                if (value == SystemBoxShortcutType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                this.m_SystemBox = value;
            }
        }
    }
}
