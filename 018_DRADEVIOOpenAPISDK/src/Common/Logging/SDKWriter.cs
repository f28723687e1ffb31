/*
 * Collects log lines from any number of SDKWriter instances in one shared queue and writes them on
 * a single background thread. Each instance alternates between two files in its folder and
 * switches files once the open one passes the size limit. WriteLine queues the message together
 * with its writer and pulses syncObject. The thread drains the queue, asks each message's writer
 * for its current stream, then waits on syncObject when the queue is empty.
 */
using System;
using System.Collections;
using System.IO;
using System.Threading;
using System.Text;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
    /// <summary>
    /// SDK出力クラス
    /// </summary>
    public class SDKWriter
    {
        /// <summary>
        /// OpenAPISDK default log file name
        /// </summary>
        private const string FILE1 = "OpenAPISDK1.log";
        /// <summary>
        /// OpenAPISDK second log file name
        /// </summary>
        private const string FILE2 = "OpenAPISDK2.log";

        /// <summary>
        /// The object that locked at a sync.
        /// </summary>
        private static readonly object syncObject = new object();
        /// <summary>
        /// The queue which has the sent character string in a log.
        /// </summary>
		private static Queue s_JobQueue = Queue.Synchronized(new Queue());

        /// <summary>
        /// Thread that outputs the sent message.
        /// </summary>
        private static Thread s_LogWriteThread;
        /// <summary>
        /// The folder path in which an output file is located.
        /// </summary>
        private string m_LogFolderPath;
        /// <summary>
        /// Maximum size of a single file.
        /// </summary>
		private long m_MaxSize;
        /// <summary>
        /// The flag for stopping.
        /// </summary>
        private bool m_Stop;
        /// <summary>
        /// Open stream for this instance's current file; null until the first write, and replaced
        /// whenever a file switch happens.
        /// </summary>
        private StreamWriter m_Writer;
        /// <summary>
        /// The flag for using second file. 
        /// </summary>
        private bool m_File2Active;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="folderPath">map</param>
        /// <param name="maxSize">single file size(Mbyte))</param>
        public SDKWriter(string folderPath, long maxSize)
        {
            m_Stop = false;

            //引数をセット
            try
            {
                //folderPathが相対パスならフルパスに調整
                if (!Path.IsPathRooted(folderPath))
                {
                    m_LogFolderPath = Path.GetFullPath(folderPath);
                }
                else
                {
                    m_LogFolderPath = folderPath;
                }

                if (!Directory.Exists(m_LogFolderPath))
                {
                    Directory.CreateDirectory(m_LogFolderPath);
                }
                // The limit is given in megabytes and kept in bytes, e.g. 10 becomes 10 * 1024 *
                // 1024 = 10485760.
                m_MaxSize = maxSize * 1024L * 1024L;
            }
            catch (Exception e)
            {
                // The error is only printed; construction goes on and the write thread is still
                // started.
                Console.WriteLine("SDKWriter Error: It failed in making the SDK log file." + e.Message);
            }

            //Threadが立ち上がっていなければ,threadスタート
            if (s_LogWriteThread == null)
            {
                s_LogWriteThread = new Thread(LogWriteThread);
                s_LogWriteThread.Name = "OpenAPISDK LogWrite";
                s_LogWriteThread.IsBackground = true;
                s_LogWriteThread.Start();
            }
        }

        /// <summary>
        /// WriteLine
        /// </summary>
        /// <param name="message"></param>
        public void WriteLine(string message)
        {
            // After this instance is stopped its messages are dropped without notice.
            if (m_Stop)
            {
                return;
            }

            // The one static thread serves every writer, so each message carries the writer it goes to.
            s_JobQueue.Enqueue(new DictionaryEntry(this, message));

            //Threadを動かす
            lock (syncObject)
            {
                Monitor.Pulse(syncObject);
            }
        }

        /// <summary>
        /// GetOpenSDKWriter
        /// </summary>
        /// <returns></returns>
        private StreamWriter GetOpenSDKWriter()
        {
            // Same lock WriteLine pulses under, so opening or switching files never overlaps a
            // pulse.
            lock (syncObject)
            {
                if (m_Writer == null)
                {
                    string path = m_LogFolderPath + Path.DirectorySeparatorChar + SDKWriter.FILE1;
                    if (File.Exists(path))
                    {
                        FileInfo fi1 = new FileInfo(path);

                        // FILE1 over the limit: move to FILE2. If FILE2 is also over, the older of
                        // the two is chosen and deleted so appending starts it empty.
                        if (fi1.Length > m_MaxSize)
                        {
                            path = m_LogFolderPath + Path.DirectorySeparatorChar + SDKWriter.FILE2;
                            m_File2Active = true;

                            if (File.Exists(path))
                            {
                                FileInfo fi2 = new FileInfo(path);
                                if (fi2.Length > m_MaxSize)
                                {
                                    // Example: FILE1 written last yesterday, FILE2 today, both
                                    // over the limit; FILE2 is newer, so FILE1 is reused and
                                    // deleted.
                                    if (fi2.LastWriteTime > fi1.LastWriteTime)
                                    {
                                        path = m_LogFolderPath + Path.DirectorySeparatorChar + SDKWriter.FILE1;
                                        m_File2Active = false;
                                    }
                                    else
                                    {
                                        path = m_LogFolderPath + Path.DirectorySeparatorChar + SDKWriter.FILE2;
                                        m_File2Active = true;
                                    }
                                    File.Delete(path);
                                }
                            }
                        }
                    }

                    // Append keeps earlier lines when the chosen file was not deleted; ReadWrite
                    // sharing lets other readers open the file, and AutoFlush puts each line on
                    // disk at once.
                    m_Writer = new StreamWriter(new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite), Encoding.Default);
                    m_Writer.AutoFlush = true;
                }
                else if (m_Writer.BaseStream.Length > m_MaxSize)
                {
                    m_Writer.Dispose();

                    m_Writer = null;

                    string path = m_LogFolderPath + Path.DirectorySeparatorChar;
                    if (m_File2Active)
                    {
                        path += SDKWriter.FILE1;
                        m_File2Active = false;
                    }
                    else
                    {
                        path += SDKWriter.FILE2;
                        m_File2Active = true;
                    }
                    m_Writer = new StreamWriter(new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite), Encoding.Default);
                    m_Writer.AutoFlush = true;
                }
            }
            return m_Writer;
        }

        /// <summary>
        /// Thread that outputs the sent message.
        /// </summary>
        private void LogWriteThread()
        {
            while (!m_Stop)
            {
                //JobQueue.Countを使用することで、ロック処理不要となる
                while (s_JobQueue.Count > 0)
                {
                    // Peek rather than Dequeue, so a message that fails with an access error stays
                    // queued instead of being lost.
                    DictionaryEntry job = (DictionaryEntry)s_JobQueue.Peek();
                    string message = job.Value.ToString();
                    // Newlines become spaces so each message takes exactly one line in the file.
                    message = message.Replace(Environment.NewLine, @" ");
                    try
                    {
                        StreamWriter writer = ((SDKWriter)job.Key).GetOpenSDKWriter();
                        writer.WriteLine(message);
                        s_JobQueue.Dequeue();
                    }
                    catch (UnauthorizedAccessException e)
                    {
                        System.Diagnostics.Trace.WriteLine("File Write Error:" + e.Message);
                        ErrorWriter.WriteLine("LogThread", null, e);
                        // An access error stops the thread's loop for good, and the message is
                        // left at the head of the queue.
                        m_Stop = true;
                        break;
                    }
                    catch (Exception e)
                    {
                        System.Diagnostics.Trace.WriteLine("File Write Error:" + e.Message); 
                        // Any other failure drops just this message so the queue keeps moving.
                        s_JobQueue.Dequeue();
                    }
                }
                //Threadを待機
                lock (syncObject)
                {
                    // Rechecked under the lock because a message may have arrived after the inner
                    // loop ended; Wait releases the lock until WriteLine pulses.
                    if (s_JobQueue.Count == 0)
                    {
                        Monitor.Wait(syncObject);
                    }
                }
            }
        }

        /// <summary>
        /// The property of folder path.
        /// </summary>
        public string LogFolderPath
        {
            // A new folder only takes effect when a stream is next opened, on the first write or
            // at a file switch; an already open file stays in use.
            set { m_LogFolderPath = value; }
            get { return m_LogFolderPath; }
        }
    }
}
