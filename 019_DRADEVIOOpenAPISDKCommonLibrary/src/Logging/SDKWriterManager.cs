/*
 * Keeps one SDKWriter per log folder path, creates it on the first request and returns the same
 * instance afterwards. The other methods act on every cached writer at once: they dispose them,
 * delete their log files or forget them.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
	/// <summary>
	/// カテゴリ毎のロガーを管理します。
	/// </summary>
	internal static class SDKWriterManager {
		#region 変数
		/// <summary>
		/// 生成したSDKWriterインスタンスを保持します。
		/// キー：ログを保持するフォルダパス
		/// 値：SDKWriterインスタンス
		/// </summary>
		private static Dictionary<String, SDKWriter> s_Writers;
		#endregion
				
		#region コンストラクタ
		/// <summary>
		/// static初期化
		/// </summary>
		static SDKWriterManager()
		{	
			s_Writers = new Dictionary<String, SDKWriter>();
		}
		#endregion
		
		#region メソッド
		/// <summary>
		/// 指定したパスに対するSDKWriterインスタンスを返却します。
		/// </summary>
		/// <param name="path">ログを保持するパス</param>
		/// <param name="maxSize">ログサイズ</param>
		/// <returns>SDKWriterインスタンス</returns>
		public static SDKWriter GetSDKWriter(String path, long maxSize)
		{
			if (path == null) {
				throw new ArgumentNullException("path");
			}
			
			SDKWriter writer;
			// Lookup and insertion happen under one lock, so two threads asking for a new path
			// cannot create two writers for it.
			lock (((ICollection)s_Writers).SyncRoot)
			{
				// The key is the path string exactly as passed, so "logs" and its full form are
				// separate entries. maxSize matters only for the call that creates the writer.
				if (s_Writers.ContainsKey(path))
				{
					// 既に生成済みの場合はそのインスタンスを返却する。
					writer = s_Writers[path];
				}
				else
				{
					// インスタンスを生成してDictionaryに登録した後、返却する。
					writer = CreateSDKWriter(path, maxSize);
					s_Writers.Add(path, writer);
				}
			}
			return writer;
		}

        /// <summary>
        /// SDK Writerを閉じます。
        /// </summary>
        public static void CloseSDKWriter() {
            foreach (SDKWriter writer in s_Writers.Values) {
                writer.Dispose();
            }
        }

		/// <summary>
		/// SDK Logを削除します。
		/// </summary>
		public static void DeleteSDKLog()
		{
			foreach (SDKWriter writer in s_Writers.Values) {
				writer.DeleteSDKLog();
			}
		}

        /// <summary>
        /// 保持しているSDKWriterを消去します。
        /// </summary>
        public static void Clear() {
            // Removes the entries without disposing the writers; later GetSDKWriter calls create
            // fresh ones.
            s_Writers.Clear();
        }
		
		/// <summary>
		/// 指定したパスが格納される新しいSDKWriterインスタンスを生成して返却します。
		/// </summary>
		/// <param name="path">ログを保持するパス</param>
		/// <param name="maxSize">ログサイズ</param>
		/// <returns>SDKWriterインスタンス</returns>
		internal static SDKWriter CreateSDKWriter(String path, long maxSize)
		{
			if (path == null) {
				throw new ArgumentNullException("path");
			}
			
			SDKWriter writer = new SDKWriter(path, maxSize);
			return writer;
		}
		#endregion
	}
}
