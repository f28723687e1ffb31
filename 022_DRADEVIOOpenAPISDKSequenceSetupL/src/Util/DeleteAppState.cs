namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
	/// <summary>
	/// <para>Processing of register apllications in MFP and management of information.</para>
	/// <para>MFPにアプリを登録するため、処理及び情報を管理を行うクラスです。--</para>
	/// </summary>
	internal class DeleteAppState : MultiAppRegisterState
	{
		private int m_ApplicationNo;

		#region コンストラクタ

        /// <summary>
        /// <para>Constructor to initialize this instance.</para>
        /// <para>本クラスを初期化するコンストラクタです。</para>
        /// </summary>
        /// <param name="applicationNo">      
        /// <para>App ID number.</para>
        /// <para>アプリID番号。</para>
        /// </param>
        /// <param name="mfpInfo">
        /// <para>MFP information.</para>
        /// <para>MFP情報。</para>
        /// </param>
        /// <param name="callback">
        /// <para>Callback to be notified of the request result.</para>
        /// <para>要求結果を通知するコールバック。</para>
        /// </param>
		public DeleteAppState(int applicationNo, MfpInfo mfpInfo, AppRequestResultEventHandler callback) : base(mfpInfo, callback)
		{
            // The number is only stored here; the constructor does not check its range.
            m_ApplicationNo = applicationNo;

		}

		#endregion

		/// <summary>
		/// <para>App ID number.</para>
		/// <para>アプリID番号。</para>
		/// </summary>
		public int ApplicationNo
		{
			get
			{
				return this.m_ApplicationNo;
			}
		}
	}
}
