/*
 * Holds DevReqManager objects and passes operations on to every element: starting and stopping
 * event receiving, subscribing a connection-result handler, and handing out a shared log-info
 * object. Add and Insert give each non-null item the collection's current log info before storing
 * it. Setting MFPLogInfo stores the value and pushes it to every element already present. The
 * event accessors only reach managers present at that moment, so the collection should be filled
 * before handlers are attached.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
	using System;
	using System.Collections;
	using DRADEVIO.OpenAPISDK.CommonLibrary;
	using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

	/// <summary>
	/// DevReqManagerインスタンスのコレクションクラスです。
	/// </summary>
	class DevReqManagerCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Log info given to items as they are added; null until the MFPLogInfo setter is called,
		/// so items added before then receive null.
		/// </summary>
		private DRADEVIO.OpenAPISDK.CommonLibrary.Logging.MFPLogInfo m_MFPLogInfo;

		/// <summary>コンストラクタです。</summary>
		public DevReqManagerCollection()
		{
			m_MFPLogInfo = null;
		}

		/// <summary>イベントキャッシュを有効にします。</summary>
		/// <param name="isCreateCache">
		/// cacheをクリアするかどうか。
		/// true：クリアする false：クリアしない。
		/// </param>
		public void StartReceiveEventControl(bool isCreateCache)
		{
			// isCreateCache is forwarded unchanged to each manager, in list order.
			foreach (DevReqManager dev in List)
			{
				dev.StartReceiveEventControl(isCreateCache);
			}
		}

		/// <summary>イベントキャッシュを無効にします。</summary>
		public void StopReceiveEventControl()
		{
			foreach (DevReqManager dev in List)
			{
				dev.StopReceiveEventControl();
			}
		}
#region イベント通知
		/// <summary>終了通知に対応するイベントハンドラです。</summary>
		public event NotifyConnectionResultInfoEventHandler EventNotifyConnectionResultInfo
		{
			// The handler is attached only to managers currently in the list; a manager added
			// afterwards does not receive it.
			add
			{
				foreach (DevReqManager dev in List)
				{
					dev.EventNotifyConnectionResultInfo += value;
				}
			}

			remove
			{
				// Removes the handler from current members only; a manager already removed from
				// the collection keeps its subscription.
				foreach (DevReqManager dev in List)
				{
					dev.EventNotifyConnectionResultInfo -= value;
				}
			}
		}
#endregion

		/// <summary>末尾に指定したインスタンスを追加します。</summary>
		/// <param name="value">追加する要素</param>
		/// <returns>追加場所</returns>
		public Int32 Add(DevReqManager value)
		{
			if (value != null)
			{
				// The new item takes the shared log info so it logs the same way as the existing
				// items.
				value.MFPLogInfo = this.m_MFPLogInfo;
			}
			return this.List.Add(value);
		}

		/// <summary>
		/// このインスタンス内に特定の値を持つ最初のインスタンスを探します。
		/// </summary>
		/// <param name="value">検索対象インスタンス</param>
		/// <returns>最初のインスタンスのインデックス</returns>
		public Int32 IndexOf(DevReqManager value)
		{
			return this.List.IndexOf(value);
		}

		/// <summary>指定した位置にインスタンスを挿入します。</summary>
		/// <param name="index">挿入位置</param>
		/// <param name="value">要素</param>
		public void Insert(Int32 index, DevReqManager value)
		{
			if (value != null)
			{
				value.MFPLogInfo = this.m_MFPLogInfo;
			}
			this.List.Insert(index, value);
		}

		/// <summary>特定のインスタンスを削除します。</summary>
		/// <param name="value">削除対象要素</param>
		public void Remove(DevReqManager value)
		{
			this.List.Remove(value);
		}

		/// <summary>
		/// このインスタンス内の特定の値の有無を判定します。
		/// </summary>
		/// <param name="value">入力値</param>
		/// <returns>特定の値の存在有無</returns>
		public Boolean Contains(DevReqManager value)
		{
			return this.List.Contains(value);
		}

		/// <summary>ログ情報</summary>
		public DRADEVIO.OpenAPISDK.CommonLibrary.Logging.MFPLogInfo MFPLogInfo
		{
			set
			{
				this.m_MFPLogInfo = value;
				// Updates existing items too, so every member uses the new log info and not only
				// those added later.
				foreach (DevReqManager dev in List)
				{
					dev.MFPLogInfo = value;
				}
			}
		}
	}
}
