using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ServerDownCounterLimitSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// <para>Information on Server-Down Counter limit Setting.</para>
    /// <para>換算カウンター制限設定情報を表現するクラスです。</para>
    /// </summary>
    /// <remarks>
    /// <para>サーバー障害時のカウンター制限時の設定情報を表現するクラスです。</para>
    /// </remarks>
    public class ServerDownCounterLimitationSettingInfo : DeviceSettingInfo
    {
        #region field
        private bool m_Enable;
        private PrintLimitationInfo m_PrintLimitation;
        private BoxLimitInfo m_UserBox;
        private ChargeLimitInfo m_Charge;
        private bool m_OverwriteUserInfo;
        #endregion
        /// <summary>
        /// <para>Constructor to initialize this object.</para>
        /// <para>本クラスを初期化するコンストラクターです。</para>
        /// </summary>
        /// <remarks>
        /// <para>本クラスを初期化します。</para>
        /// </remarks>
        public ServerDownCounterLimitationSettingInfo()
        {
            m_Enable = false;
            m_PrintLimitation = new PrintLimitationInfo();
            m_UserBox = new BoxLimitInfo();
            m_Charge = new ChargeLimitInfo();
            m_OverwriteUserInfo = false;
        }



        /// <summary>
        /// <para>Planes the information included in this object to the serializable class of robusted server-down counter limit setting XML Schema</para>
        /// <para>換算カウンター制限設定XML Schemaシリアライズ可能クラスの平面の情報が含まれています本オブジェクト。</para>
        /// </summary>
        /// <returns>
        /// <para>ServerDownCounterLimitSetting serializable class for robusted server-down counter limit setting XML Schema.</para>
        /// <para>換算カウンター制限設定XML Schemaシリアライズ可能ServerDownCounterLimitSettingクラス。</para>
        /// </returns>
        /// <remarks>
        /// <para>This method plane the information included in this object to the object of robusted server-down counter limit setting XML Schema.</para>
        /// <para>このメソッドは、換算カウンター制限設定XML Schemaのオブジェクトへのフラット情報が含まれているこのオブジェクト。</para>
        /// </remarks>
        public ServerDownCounterLimitSetting ToServerDownCounterLimitSetting()
        {
            // Starts from a fresh schema object, so any part not assigned below stays at whatever
            // that class gives by default.
            ServerDownCounterLimitSetting setting = new ServerDownCounterLimitSetting();
            // Enable is always written, so the device gets an explicit on or off even when the
            // limits are left out.
            setting.Enable = OAPConvert.OFFON(m_Enable);

            // The print, box and account limits are sent only while the setting is enabled; with
            // Enable false they stay unset in the outgoing message.
            if (m_Enable == true)
            {
                setting.PrintLimitation = m_PrintLimitation.ToPrintLimitation();
                setting.BoxLimitation = m_UserBox.ToLimitation();
                setting.AccountLimitation = m_Charge.ToAccountLimitation();
            }

            // OverwriteUserInfo is written whether or not the limits are enabled, so it is kept
            // apart from the Enable switch.
            setting.OverwriteUserInfo = OAPConvert.OFFON(m_OverwriteUserInfo);
            return setting;
        }

        /// <summary>
        /// <para>Retrieve the information included in the serializable class of robusted server-down counter limit setting XML Schema to this object.</para>
        /// <para>換算カウンター制限設定XML Schemaシリアライズ可能クラスに含まれている情報を反映本オブジェクトを取得します。</para>
        /// </summary>
        /// <param name="source">
        /// <para>ServerDownCounterLimitSetting serializable class for robusted server-down counter limit setting XML Schema.</para>
        /// <para>換算カウンター制限設定XML Schemaシリアライズ可能ServerDownCounterLimitSettingクラス。</para>
        /// </param>
        /// <remarks>
        /// <para>This method retrieve the information included in the object of robusted server-down counter limit setting XML Schema to this object.</para>
        /// <para>このメソッドは、換算カウンター制限設定XML Schemaのオブジェクトに含まれている情報を反映本オブジェクトを取得します。</para>
        /// <para>If the argument is null, ArgumentNullException will be occurred.</para>
        /// <para>もし引数がnullの場合はArgumentNullException発生。</para>
        /// </remarks>
        public void ToServerDownCounterLimitSetting(ServerDownCounterLimitSetting source)
        {
            // Checked first so that a null source leaves every field unchanged.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The direction is the reverse of the outgoing case: OFFON turns the schema value back
            // into a bool here, while the nested Entry values below go through ONOFF.
            m_Enable = OAPConvert.OFFON(source.Enable);
            // When the response says disabled, the print, box and charge objects are kept as they
            // were, not cleared, so older limits stay readable.
            if (m_Enable == true)
            {
                // Replaced with a new object, so a part missing from the response leaves its
                // Total, Color or Monochrome as the new object gives it and nothing from the
                // earlier state carries over.
                m_PrintLimitation = new PrintLimitationInfo();
                if (source.PrintLimitation != null)
                {
                    if (source.PrintLimitation.Total != null)
                    {
                        m_PrintLimitation.Total = new LimitationInfo();
                        m_PrintLimitation.Total.Enabled = OAPConvert.ONOFF(source.PrintLimitation.Total.Entry);
                        if (m_PrintLimitation.Total.Enabled == true)
                        {
                            // Limit is read only when the entry is enabled; long.Parse throws on a
                            // null, empty or non-numeric Limit, and on a value outside the long
                            // range.
                            m_PrintLimitation.Total.Rental = long.Parse(source.PrintLimitation.Total.Limit);
                        }
                    }

                    if (source.PrintLimitation.Color != null)
                    {
                        m_PrintLimitation.Color = new LimitationInfo();
                        m_PrintLimitation.Color.Enabled = OAPConvert.ONOFF(source.PrintLimitation.Color.Entry);
                        if (m_PrintLimitation.Color.Enabled == true)
                        {
                            m_PrintLimitation.Color.Rental = long.Parse(source.PrintLimitation.Color.Limit);
                        }
                    }

                    if (source.PrintLimitation.Monochrome != null)
                    {
                        m_PrintLimitation.Monochrome = new LimitationInfo();
                        m_PrintLimitation.Monochrome.Enabled = OAPConvert.ONOFF(source.PrintLimitation.Monochrome.Entry);
                        if (m_PrintLimitation.Monochrome.Enabled == true)
                        {
                            m_PrintLimitation.Monochrome.Rental = long.Parse(source.PrintLimitation.Monochrome.Limit);
                        }
                    }
                }

                m_UserBox = new BoxLimitInfo();
                if (source.BoxLimitation != null)
                {
                    m_UserBox.Enabled = OAPConvert.ONOFF(source.BoxLimitation.Entry);
                    if (m_UserBox.Enabled == true)
                    {
                        // Same rule as the print limits: the box limit is parsed only when its
                        // entry is enabled.
                        m_UserBox.Rental = long.Parse(source.BoxLimitation.Limit);
                    }
                }

                m_Charge = new ChargeLimitInfo();
                if (source.AccountLimitation != null)
                {
                    m_Charge.Enabled = OAPConvert.ONOFF(source.AccountLimitation.Entry);
                    if (m_Charge.Enabled == true)
                    {
                        // The account limit is parsed as a whole number and then widened to
                        // decimal, so a fractional value such as "10.5" throws rather than being
                        // read.
                        m_Charge.Rental = (decimal)long.Parse(source.AccountLimitation.AccountLimit);
                    }
                }
            }

            // Read regardless of Enable, matching the outgoing conversion.
            m_OverwriteUserInfo = OAPConvert.OFFON(source.OverwriteUserInfo);
        }

        /// <summary>
        /// <para>換算カウンター設定が有効かどうかを示す値を取得または設定します。</para>
        /// </summary>
        /// <value>
        /// <para>Property to get or set the value indicating whether Server-Down Counter Limitation Setting is enabled or not.</para>
        /// <para>換算カウンター設定が有効かどうかを示す値を取得または設定するプロパティです。</para>
        /// </value>
        public bool Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }

        /// <summary>
        /// <para>カウンター制限情報を取得または設定します。</para>
        /// </summary>
        /// <value>
        /// <para>Property to get or set Counter Limitation Information.</para>
        /// <para>カウンター制限情報を取得または設定するプロパティです。</para>
        /// </value>
        public PrintLimitationInfo CounterInformation
        {
            get { return this.m_PrintLimitation; }
            set { this.m_PrintLimitation = value; }
        }

        /// <summary>
        /// <para>ユーザーボックス情報を取得または設定します。</para>
        /// </summary>
        /// <value>
        /// <para>Property to get or set User Box Information.</para>
        /// <para>ユーザーボックス情報を取得または設定するプロパティです。</para>
        /// </value>
        public BoxLimitInfo UserBox
        {
            get { return this.m_UserBox; }
            set { this.m_UserBox = value; }
        }

        /// <summary>
        /// <para>課金情報を取得または設定します。</para>
        /// </summary>
        /// <value>
        /// <para>Property to get or set Charge Information.</para>
        /// <para>課金情報を取得または設定するプロパティです。</para>
        /// </value>
        public ChargeLimitInfo Charge
        {
            get { return this.m_Charge; }
            set { this.m_Charge = value; }
        }

        /// <summary>
        /// <para>管理者/一般ユーザー情報上書き機能を許可するかどうかを示す値を取得または設定します。</para>
        /// </summary>
        /// <value>
        /// <para>Property to get or set the value indicating whether Admin/User Authentication Information Overwriting Function is allowed or not.</para>
        /// <para>管理者/一般ユーザー情報上書き機能を許可するかどうかを示す値を取得または設定するプロパティです。</para>
        /// </value>
        public bool OverwriteUserInformation
        {
            get { return this.m_OverwriteUserInfo; }
            set { this.m_OverwriteUserInfo = value; }
        }
    }
}
