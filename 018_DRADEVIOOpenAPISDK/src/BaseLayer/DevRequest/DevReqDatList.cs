/*
 * Keeps the registered DevReqDat entries in a synchronized ArrayList. It looks up, by received
 * message name and sender address, which entry's callback or registered device IP applies. Every
 * member that touches the list takes the list's SyncRoot lock, so adds, removes and lookups from
 * different threads each see the list in one state. Entries whose device IP is the text NOT_SELECT
 * match any sender for their message name. The nested enumerator walks the live list by index, not
 * a copy.
 */
using System;
using System.Net;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
	/// <summary>
	/// DevReqDat のスレッドセーフなコレクションクラス
	/// </summary>
	internal class DevReqDatList : ICollection
	{
		/// <summary>
		/// Enumerator 実装クラス
		/// </summary>
		private class Enumerator : IEnumerator
		{
			/// <summary>
			/// The enumerator holds the collection's own list, not a copy, so adds and removes made
			/// after GetEnumerator returns are seen while walking it.
			/// </summary>
			private ArrayList m_List;
			private int		  m_Index;

			internal Enumerator(ArrayList list)
			{
				this.m_List = list;
				// -1 places the enumerator before the first element, so Current throws until
				// MoveNext has been called once.
				this.m_Index = -1;
			}

			#region IEnumerator メンバ

			public virtual void Reset()
			{
				this.m_Index = -1;
			}

			public virtual bool	MoveNext()
			{
				// The index stops at Count, so calls past the end keep returning false. With two
				// items it goes -1→0 (true), 1 (true), 2 (false), then stays at 2.
				if (this.m_Index < this.m_List.Count)
				{
					++this.m_Index;
				}

				return (this.m_Index != this.m_List.Count);
			}

			public virtual object Current
			{
				get
				{
					this.ValidateIndex();
					return this.m_List[this.m_Index];
				}
			}

			private void ValidateIndex()
			{
				if ((this.m_Index < 0) || (this.m_Index >= this.m_List.Count))
				{
					throw new InvalidOperationException("Enumerator is before or after the collection.");
				}
			}

			#endregion
		}

		private ArrayList m_List;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DevReqDatList()
		{
			// Every method below also locks this list's SyncRoot, so multi-step work such as the
			// lookup loops runs as one unit against other callers.
			this.m_List = ArrayList.Synchronized(new System.Collections.ArrayList());
		}

		#region ICollection メンバ

		/// <summary>
		/// 配列にコピー
		/// </summary>
		/// <param name="array">コピー先</param>
		/// <param name="arrayIndex">コピー位置</param>
		public virtual void CopyTo(Array array, int arrayIndex)
		{
			if (array != null && array.Rank != 1)
			{
				throw new ArgumentException("Only single dimensional arrays are supported for the requested action.");
			}

			// Elements are written one by one starting at arrayIndex, each cast to DevReqDat on
			// the way.
			lock (this.m_List.SyncRoot)
			{
				foreach (DevReqDat o in this.m_List)
				{
					array.SetValue(o, arrayIndex);
					arrayIndex++;
				}
			}
		}

		/// <summary>
		/// コレクションの内容をスレッドセーフな列挙子公開する。
		/// スレッドセーフな列挙子は、
		/// スレッドセーフなコレクションクラスの要素と同期化できます。
		/// </summary>
		public virtual IEnumerator GetEnumerator()
		{
			IEnumerator enumerator;

			lock (this.m_List.SyncRoot)
			{
				enumerator = new DevReqDatList.Enumerator(this.m_List);
			}

			return enumerator;
		}

		/// <summary>
		/// 指定したインデックスの要素を取得、設定する
		/// </summary>
		public DevReqDat this[int index]
		{
			get
			{
				DevReqDat retVal;

				lock (this.m_List.SyncRoot)
				{
					retVal = (DevReqDat)this.m_List[index];
				}

				return retVal;
			}
			set
			{
				lock (this.m_List.SyncRoot)
				{
					this.m_List[index] = value;
				}
			}
		}

		/// <summary>
		/// 追加
		/// </summary>
		/// <param name="value">追加</param>
		public int Add(DevReqDat value)
		{
			int index;

			lock (this.m_List.SyncRoot)
			{
				// Returns the position at which the entry was appended.
				index = this.m_List.Add(value);
			}

			return index;
		}

		/// <summary>
		/// 削除
		/// </summary>
		/// <param name="value">削除</param>
		public void Remove(DevReqDat value)
		{
			lock (this.m_List.SyncRoot)
			{
				// Removes the first equal entry; an entry that is not present leaves the list
				// unchanged.
				this.m_List.Remove(value);
			}
		}

		/// <summary>
		/// Callback関数の取得
		/// </summary>
		/// <param name="messageName">受信命令</param>
		/// <param name="ipAddress">送信元の機器IPアドレス</param>
		public object GetCallback(string messageName, string ipAddress)
		{
			lock (this.m_List.SyncRoot)
			{
				foreach (DevReqDat devReqDat in this.m_List)
				{
					// Entries are checked in list order and the first match of either kind wins,
					// so a wildcard added earlier hides a specific entry added later. Both
					// addresses go through IPAddress.Parse, so differently written forms of one
					// address still match.
					if (devReqDat.DeviceInfo.IPAddress != "NOT_SELECT" && 
						IPAddress.Parse(devReqDat.DeviceInfo.IPAddress).Equals(IPAddress.Parse(ipAddress)) &&
						devReqDat.DevReqMessage == messageName)
					{
						return devReqDat.Callback;
					}

					if(devReqDat.DeviceInfo.IPAddress == "NOT_SELECT" && devReqDat.DevReqMessage == messageName)
					{
						return devReqDat.Callback;
					}
				}
			}

			// Null means no entry, specific or wildcard, is registered for this message name.
			return null;
		}

		/// <summary>
		/// 登録されている機器IPを取得する
		/// </summary>
		/// <param name="messageName">受信命令</param>
		/// <param name="ipAddress">送信元の機器IPアドレス</param>
		/// <param name="macAddress">送信元の機器MACアドレス</param>
		/// <returns>null 機器未登録、空 = 機器が未選択</returns>
		public string GetRegisteredIPAddress(string messageName, string ipAddress, string macAddress)
		{
			bool notSelected = false;

			lock (this.m_List.SyncRoot)
			{
				foreach (DevReqDat devReqDat in this.m_List)
				{
					// Wildcard entries only record a match here, so specific entries win; an empty
					// string is returned after the loop when only wildcards match.
					if (devReqDat.DeviceInfo.IPAddress != "NOT_SELECT")
					{
						if (IPAddress.Parse(devReqDat.DeviceInfo.IPAddress).Equals(IPAddress.Parse(ipAddress)) &&
							(devReqDat.DevReqMessage == messageName))
						{
							return devReqDat.DeviceInfo.IPAddress;
						}
						// A sender whose IP differs can still match by MAC address, and the
						// registered IP is returned. For example, an entry at address A with MAC M
						// and a sender at address B with MAC M gives A.
						if (devReqDat.DeviceInfo.MacAddress != null &&
							devReqDat.DeviceInfo.MacAddress == macAddress &&
							(devReqDat.DevReqMessage == messageName))
						{
							return devReqDat.DeviceInfo.IPAddress;
						}
					}
					else if (devReqDat.DevReqMessage == messageName)
					{
						notSelected = true;
					}
				}
			}

			return notSelected ? string.Empty : null;
		}

		/// <summary>
		/// コレクションの要素へのアクセスが同期されているかどうか
		/// </summary>
		public bool IsSynchronized
		{
			get
			{
				return this.m_List.IsSynchronized;
			}
		}

		/// <summary>
		/// コレクションの要素へのアクセスを同期するのに使用できるオブジェクト
		/// </summary>
		public object SyncRoot
		{
			get
			{
				return this.m_List.SyncRoot;
			}
		}

		#endregion

		#region ICollection メンバ

		/// <summary>要素数を取得する</summary>
		public int Count
		{
			get
			{
				int cnt;

				lock (this.m_List.SyncRoot)
				{
					cnt = this.m_List.Count;
				}

				return cnt;
			}
		}
		#endregion
	}
}
