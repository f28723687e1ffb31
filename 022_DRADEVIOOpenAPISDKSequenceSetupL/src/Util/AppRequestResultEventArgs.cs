using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
	/// <summary>
	/// <para>App Request Result EventArgs.</para>
	/// <para>AppRequestResult イベント情報クラス。</para>
	/// </summary>
	public class AppRequestResultEventArgs : EventArgs
	{
		private bool					mIsCompleted;
		private AppRequestResult        mAppRequestResult;
        private ActionType              mActionType;

		/// <summary>
		/// <para>Constructor to initalize.</para>
		/// <para>初期化用コンストラクタ。</para>
		/// </summary>
		public AppRequestResultEventArgs()
		{
			// The result and action type keep their default values until they are assigned.
			this.mIsCompleted = false;
		}


		/// <summary>
		/// <para>Property to get or set the indicating whether this eventargs is completed or not.</para>
		/// <para>イベント情報が完了しているかどうかを示す値を取得/設定するプロパティ。</para>
		/// </summary>
		/// <value>
		/// <para>The indicating whether this eventargs is completed or not.</para>
		/// <para>イベント情報が完了しているかどうかを示す値。</para>
		/// </value>
		public bool IsCompleted
		{
			get{ return this.mIsCompleted; }
			set{ this.mIsCompleted = value; }
		}

		/// <summary>
		/// <para>Property to get or set the AppRequestResult.</para>
		/// <para>AppRequestResultを取得/設定するプロパティ。</para>
		/// </summary>
		/// <value>
		/// <para>AppRequestResult.</para>
		/// <para>AppRequestResult。</para>
		/// </value>
		public AppRequestResult AppRequestResult
		{
			get{ return this.mAppRequestResult; }
			set{ this.mAppRequestResult = value; }
		}

        /// <summary>
        /// <para>Property to get or set the ActionType.</para>
        /// <para>ActionTypeを取得/設定するプロパティ。</para>
        /// </summary>
        /// <value>
        /// <para>ActionType.</para>
        /// <para>ActionType。</para>
        /// </value>
        public ActionType ActionType
        {
            get { return this.mActionType; }
            set { this.mActionType = value; }
        }
	}
}
