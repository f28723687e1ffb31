using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// <para>Class of SecuritySetting Shortcut information.</para>
    /// <para>セキュリティ設定ショートカット情報を表現するクラスです。</para>
    /// </summary>
    public class SecuritySettingShortcut : ShortcutInfo
    {
        /// <summary>
        /// After Parse this may hold Undefined when the device reported a type this enum does not
        /// define.
        /// </summary>
        private SecuritySettingShortCutType m_SecuritySettingShortCutType;


        #region Constructor & Destructor
        /// <summary>
        /// <para>Constructor to initialize SecuritySetting Shortcut object.</para>
        /// <para>セキュリティ設定ショートカット情報オブジェクトの新しいインスタンスを初期化するコンストラクタです。</para>
        /// </summary>
        public SecuritySettingShortcut()
            : this( SecuritySettingShortCutType.SimpleSecurity )
        {
        }

        /// <summary>
        /// <para>Constructor to initialize SecuritySetting Shortcut object with its SecuritySetting Shortcut type.</para>
        /// <para>セキュリティ設定ショートカット情報オブジェクトの新しいインスタンスをそのセキュリティ設定ショートカットタイプで初期化するコンストラクタです。</para>
        /// </summary>
        /// <param name="securitySettingType">
        /// <para>The information of SecuritySetting function type.</para>
        /// <para>セキュリティ設定の機能タイプ情報。</para>
        /// </param>
        public SecuritySettingShortcut( SecuritySettingShortCutType securitySettingType )
            : base( ShortcutType.SecuritySetting )
        {
            // No Undefined check here, unlike the SecuritySettingShortCutType setter.
            this.m_SecuritySettingShortCutType = securitySettingType;
        }
        #endregion
        #region Method
        /// <summary>
        /// <para>Create an object of SecuritySetting shortcut information XML Schema serializable class with the information(such as SecuritySetting shortcut type) on this object to plat out.</para>
        /// <para>展開するためにこのオブジェクト上の情報（セキュリティ設定ショートカットタイプなど）で、セキュリティ設定ショートカット情報のXML Schemaのシリアライズ可能なクラスのオブジェクトを作成します。</para>
        /// </summary>
        /// <returns>
        /// <para>SecuritySetting shortcut information XML Schema serializable class.</para>
        /// <para>セキュリティ設定ショートカット情報のXML Schemaのシリアライズ可能なクラス。</para>
        /// </returns>
        public override ShortCut ToShortCut()
        {
            ShortCut shortCut = base.ToShortCut();
            shortCut.SecuritySetting = new SecuritySetting();
            // The integer value of the enum is sent as decimal text, the same form Parse accepts.
            shortCut.SecuritySetting.Type = ( ( int )this.m_SecuritySettingShortCutType ).ToString();
            return shortCut;
        }

        /// <summary>
        /// <para>Retrieve the information(such as SecuritySetting shortcut type) included in SecuritySetting shortcut information XML Schema serializable class to SecuritySettingShortcut object.</para>
        /// <para>セキュリティ設定ショートカス情報のXML Schemaのシリアライズ可能なクラスに含まれている情報（セキュリティ設定ショートカットタイプなど）でSecuritySettingShortcutオブジェクトを取得します。</para>
        /// </summary>
        /// <param name="source">
        /// <para>SecuritySetting shortcut information XML Schema serializable class.</para>
        /// <para>セキュリティ設定ショートカット情報のXML Schemaのシリアライズ可能なクラス。</para>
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

            // Base fields are parsed first so they are filled even if SecuritySetting is absent.
            base.Parse( source );

            // If the part or its Type is missing, the current type stays, SimpleSecurity after the
            // default constructor.
            if( source.SecuritySetting != null && source.SecuritySetting.Type != null )
            {
                int type;
                if( int.TryParse( source.SecuritySetting.Type, out type ) )
                {
                    // A number outside this enum maps to Undefined and is never cast through.
                    if( !Enum.IsDefined( typeof( SecuritySettingShortCutType ), type ) )
                    {
                        this.m_SecuritySettingShortCutType = SecuritySettingShortCutType.Undefined;
                    }
                    else
                    {
                        this.m_SecuritySettingShortCutType = (SecuritySettingShortCutType)type;
                    }
                }
                else
                {
                    // Non-numeric text also becomes Undefined, so Parse does not throw on it.
                    this.m_SecuritySettingShortCutType = SecuritySettingShortCutType.Undefined;
                }

            }

        }
        #endregion
        /// <summary>
        /// <para>Property to Get or Set SecuritySetting Shortcut type.</para>
        /// <para>セキュリティ設定のショートカットタイプを取得または設定するためのプロパティです。</para>
        /// </summary>
        /// <value>
        /// <para>SecuritySetting Shortcut type.</para>
        /// <para>セキュリティ設定のショートカットタイプ。</para>
        /// </value>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <para>If getting SecuritySettingShortcutType.Undefined, ArgumentOutOfRangeException will be occurred.</para>
        /// <para>もしSecuritySettingShortcutType.Undefinedを設定するとArgumentOutOfRangeExceptionが発生します。</para>
        /// </exception>        
        public SecuritySettingShortCutType SecuritySettingShortCutType
        {
            get
            {
                return this.m_SecuritySettingShortCutType;
            }

            set
            {
                // Undefined is kept for values read from devices and cannot be set from outside.
                if (value == SecuritySettingShortCutType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                this.m_SecuritySettingShortCutType = value;
            }
        }
    }
}
