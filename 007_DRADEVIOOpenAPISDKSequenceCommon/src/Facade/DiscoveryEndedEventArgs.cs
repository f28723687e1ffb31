using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
	/// <summary>
	/// 検索処理終了イベントの引数
	/// </summary>
	public class DiscoveryEndedEventArgs : EventArgs
	{
		/// <summary>
		/// 検索処理が中断されたかどうか。
		/// </summary>
		private bool m_Cancelled;

		/// <summary>
		/// DiscoveryEndedEventArgsの新しいインスタンスを初期化します。
		/// </summary>
		public DiscoveryEndedEventArgs()
		{
			// False until a search ends after Cancel has been called.
			m_Cancelled = false;
		}

		/// <summary>
		/// Cancelledプロパティ。検索処理が中断された場合にtrue。
		/// </summary>
		public bool Cancelled
		{
			get { return m_Cancelled; }
			set { m_Cancelled = value; }
		}
	}
}
