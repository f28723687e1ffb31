using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Threading;
using System.Diagnostics;
using DRADEVIO.OpenAPISDK.Common.Logging;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging {
    /// <summary>
    /// OpenAPISDK.logファイルへの出力を担当します。
    /// </summary>
    public class SDKWriter : IDisposable {
		#region 定数
        /// <summary>
        /// ログファイル１。
        /// </summary>
        private const string FILE1 = "OpenAPISDK1.log";

        /// <summary>
        /// ログファイル２。
        /// </summary>
        private const string FILE2 = "OpenAPISDK2.log";
        #endregion

        #region 変数
		/// <summary>
		/// Shared by every SDKWriter instance. It guards the writer and the file switch, and it is
		/// also the monitor the log thread waits on and WriteLine pulses.
		/// </summary>
		private static readonly object syncObject = new object();
        /// <summary>
        /// ログ情報保存キュー。
        /// </summary>
        private static Queue m_JobQueue = Queue.Synchronized(new Queue());

        /// <summary>
        /// ログ情報書込のスレッド。
        /// </summary>
        private static Thread m_LogWriteThread;

        /// <summary>
        /// ログフォルダのパス。
        /// </summary>
        private String m_LogFolderPath;

        /// <summary>
        /// ログファイルの最大サイズ。
        /// </summary>
        private long m_MaxSize;

        /// <summary>
        /// スレッドの終了フラグ。
        /// </summary>
        private bool m_Stop;

        /// <summary>
        /// ログ情報の書き込み先。
        /// </summary>
        private StreamWriter m_Writer;

        /// <summary>
        /// ログファイル切り替え状態。
        /// </summary>
        private bool m_File2Active;
        #endregion

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="folderPath">ログフォルダのパス</param>
        /// <param name="maxSize">ログファイルの最大サイズ（MB）</param>
        public SDKWriter(String folderPath, long maxSize) {
            m_Stop = false;
            // ログフォルダの作成。
            try {
                if (!Path.IsPathRooted(folderPath)) {
                    m_LogFolderPath = Path.GetFullPath(folderPath);
                } else {
                    m_LogFolderPath = folderPath;
                }
                if (!Directory.Exists(m_LogFolderPath)) {
                    Directory.CreateDirectory(m_LogFolderPath);
                }

                // maxSize is in megabytes. For example, 2 becomes 2 * 1024 * 1024 = 2,097,152
                // bytes.
                m_MaxSize = maxSize * 1024 * 1024;
            } catch (Exception e) {
                // A failure here is only printed, and the constructor still goes on to start the
                // thread.
                System.Console.WriteLine("SDKWriter Error: It failed in making the SDK log file." + e.Message);
            }

            // ログ情報書込スレッドの作成。
            if (m_LogWriteThread == null) {
                // Only the first instance creates the thread. It runs that instance's
                // LogWriteThread, so that instance's stop flag governs writing for every writer;
                // each line goes to the folder and file of the writer it was written on.
                m_LogWriteThread = new Thread(new ThreadStart(LogWriteThread));
                m_LogWriteThread.Name = "OpenAPISDK LogWrite";
                // As a background thread it does not keep the process alive at exit.
                m_LogWriteThread.IsBackground = true;
                m_LogWriteThread.Start();
            }
        }

        /// <summary>
        /// OpenAPISDK.logファイルへ出力します。
        /// </summary>
        /// <param name="message">ログメッセージ</param>
        public void WriteLine(String message) {
            // Once stopped, whether by Dispose or by an access failure, new messages are dropped.
            if (m_Stop) {
                return;
            }

            // First insert information into the Queue, with the writer it goes to.
            m_JobQueue.Enqueue(new DictionaryEntry(this, message));
            // Pulse must be called while holding the same object the thread waits on.
            lock (syncObject) {
                Monitor.Pulse(syncObject);
            }
        }

		/// <summary>
		/// SDKログの削除
		/// </summary>
		public void DeleteSDKLog()
		{
			// Holding the lock stops the log thread from reopening a file between the close and
			// the delete. The next write opens FILE1 again.
			lock (syncObject) {
				// Close the Writer.
				if (m_Writer != null) {
					m_Writer.Close();
					m_Writer.Dispose();
					m_Writer = null;
				}

				// Delete the SDK Log File.
				if (File.Exists(m_LogFolderPath + Path.DirectorySeparatorChar + FILE1)) {
					File.Delete(m_LogFolderPath + Path.DirectorySeparatorChar + FILE1);
				}
				if (File.Exists(m_LogFolderPath + Path.DirectorySeparatorChar + FILE2)) {
					File.Delete(m_LogFolderPath + Path.DirectorySeparatorChar + FILE2);
				}
			}
		}

        /// <summary>
        /// ログファイルのライターを取得します。
        /// </summary>
        /// <returns>ログファイルのライター</returns>
        private StreamWriter GetOpenSDKWriter() {
			lock (syncObject) {
				// On first open, FILE1 is used unless it is over the limit, then FILE2. If both
				// are over, the one with the older write time is deleted and reopened.
				if (m_Writer == null) {
					String path = m_LogFolderPath + Path.DirectorySeparatorChar + FILE1;
					if (File.Exists(path)) {
						FileInfo info1 = new FileInfo(path);
						// ファイルの容量が越えていれば、もう一方のファイルを参照する。
						if (info1.Length > m_MaxSize) {
							path = m_LogFolderPath + Path.DirectorySeparatorChar + FILE2;
							m_File2Active = true;
							if (File.Exists(path)) {
								// もう一方のファイルの容量も越えていれば、最終書込み日時の古い方を削除する。
								FileInfo info2 = new FileInfo(path);
								if (info2.Length > m_MaxSize) {
									// When FILE2 is newer, FILE1 is the older one and is the one
									// deleted.
									if (info2.LastWriteTime > info1.LastWriteTime) {
										path = m_LogFolderPath + Path.DirectorySeparatorChar + FILE1;
										m_File2Active = false;
									} else {
										path = m_LogFolderPath + Path.DirectorySeparatorChar + FILE2;
										m_File2Active = true;
									}
									File.Delete(path);
								}
							}
						}
					}
					// ログファイルを開く。
					m_Writer = new StreamWriter(new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite), Encoding.Default);
					// Each line reaches the file at once, so other readers see it under
					// FileShare.ReadWrite.
					m_Writer.AutoFlush = true;
				} else if (m_Writer.BaseStream.Length > m_MaxSize) {
					// ログファイルを切り替える。
					m_Writer.Dispose();
					m_Writer = null;
					// Switching files truncates the other one with FileMode.Create, so at most two
					// files of about maxSize each remain on disk.
					String path = m_LogFolderPath + Path.DirectorySeparatorChar;
					if (m_File2Active) {
						path += FILE1;
						m_File2Active = false;
					} else {
						path += FILE2;
						m_File2Active = true;
					}
					m_Writer = new StreamWriter(new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite), Encoding.Default);
					m_Writer.AutoFlush = true;
				}
				return m_Writer;
			}
        }

        /// <summary>
        /// ログ情報のキューを取り出しファイルに書込むためのスレッド。
        /// </summary>
        private void LogWriteThread() {
            while (true) {
                while (m_JobQueue.Count > 0) {
                    // Terminate
                    if (m_Stop) {
                        break;
                    }

                    // Get First Item from Queue.
                    DictionaryEntry job = (DictionaryEntry)m_JobQueue.Peek();
                    String script = (String)job.Value;
                    // ログの改行文字を 半角スペースに置換する。
                    script = script.Replace(Environment.NewLine , " ");

                    try {
                        StreamWriter writer = ((SDKWriter)job.Key).GetOpenSDKWriter();
                        writer.WriteLine(script);
                        m_JobQueue.Dequeue();
                    } catch (UnauthorizedAccessException e) {
                        Trace.WriteLine("File Write Error:" + e.Message);
                        ErrorWriter.WriteLine("LogThread", null, e);
                        // An access denial stops the thread for good, and later WriteLine calls
                        // return early.
                        m_Stop = true;
                        break;
                    } catch(Exception e) {
                        // Any other error drops the item, so the loop does not retry it forever.
                        Trace.WriteLine("File Write Error:" + e.Message);
                        m_JobQueue.Dequeue();
                    }
                }

                // Sleep -> wakes up when a new item is queued by WriteLine().
                if (!m_Stop) {
                    lock (syncObject) {
                        if (m_JobQueue.Count == 0) {
                            Monitor.Wait(syncObject);
                        }
                    }
                }

                // Terminate.
                if (m_Stop) {
                    break;
                }
            }

            // ライタを閉じる。
            if (m_Writer != null) {
                // Reached only after a stop. The lock is not taken here.
                m_Writer.Close();
                m_Writer.Dispose();
                m_Writer = null;
            }
        }

        /// <summary>
        /// Disposeの実装。
        /// </summary>
        public void Dispose() {
            // Stop the LogWriterThread.
            m_Stop = true;
            lock (syncObject) {
                // The pulse wakes the waiting thread so it can read the stop flag.
                Monitor.Pulse(syncObject);
            }
        }
    }

	/// <summary>
	/// OpenAPI処理のメッセージでのログ出力を行います。
	/// </summary>
	internal class OpenAPIMessageDetails : LogDetails {
		#region 変数
		/// <summary>
		/// コマンド名。
		/// </summary>
		private String m_CommondName;

		/// <summary>
		/// メッセージ。
		/// </summary>
		private String m_Message;
		#endregion
		
		#region プロパティ
		/// <summary>
		/// コマンド名。
		/// </summary>
		public String CommondName {
			set {
				m_CommondName = value;
			}
		}
		
		/// <summary>
		/// メッセージを設定します。
		/// </summary>
		public String Message {
			set {
				m_Message = value;
			}
		}
		#endregion
		
		#region コンストラクタ
		/// <summary>
		/// 生成時にコマンド名、メッセージを設定。
		/// </summary>
		/// <param name="commondName">コマンド名</param>
		/// <param name="message">メッセージ</param>
		public OpenAPIMessageDetails(String commondName, String message) {
			m_CommondName = commondName;
			m_Message = message;
		}
		#endregion

		#region メソッド
		/// <summary>
		/// ログメッセージをOpenAPIフォーマットで返す。
		/// </summary>
		/// <returns>ログメッセージ</returns>
		public override String ToString() {
			// The result is "command<TAB>message". A null part adds nothing.
			StringBuilder buf = new StringBuilder();
	
			buf.Append(m_CommondName);
			buf.Append("\t");
			buf.Append(m_Message);
			
			return buf.ToString();
		}
		#endregion
	}
}
