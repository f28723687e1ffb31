/*
 * Writes log entries to per-address folders under BaseFolder through one background writer thread.
 * The level methods, Fatal through Trace, filter by the configured level and mask the comment when
 * the level is below LOG_100. They then enqueue a LogData on a synchronized queue and pulse
 * syncObject to wake the writer. LogWriteThread drains the queue into one daily file per address
 * and waits on syncObject when idle. OpenAPIMessage instead writes a message's header, body and
 * MIME parts straight to files under a msg subfolder and queues only a summary row that points at
 * them.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;

using DRADEVIO.OpenAPISDK.Common.StringReplace;

namespace DRADEVIO.OpenAPISDK.Common.Logging {
    /// <summary>
    /// ファイルにログメッセージを出力するクラスです。
    /// </summary>
    public class LoggingToFile : LoggingAbstract {
        private enum EnumOperatingSystem {
            Unknown = 0,
            Win32NT = 1,
            WinCE,
            Win32Windows,
            Win32S,
            Linux,
            Darwin
        }
        /// <summary>
        /// Starts the writer before anything can be queued. As a background thread it does not keep
        /// the process alive at exit. BaseFolder starts empty until a caller sets it.
        /// </summary>
        public LoggingToFile() {
            m_BaseFolder = "";
            m_LogWriteThread = new Thread(LogWriteThread);
            m_LogWriteThread.IsBackground = true;
            m_LogWriteThread.Start();
            m_StringManager = new StringManager();
            // The masking mode is derived here from the current m_Level; see SetReplaceType.
            SetReplaceType(m_Level);
        }

        ~LoggingToFile() {
            m_LogWriteThread.Abort();
        }

        /// <summary>
        /// ログ取得機能からOpenAPIメッセージを受信します。
        /// </summary>
        /// <param name="ipaddr">IPアドレス</param>
        /// <param name="comment">コメント</param>
        /// <param name="msgname">メッセージ名</param>
        /// <param name="header">HTTPヘッダー</param>
        /// <param name="body">XMLボディーの本文(String型) <c>byte</c> と同等です。</param>
        /// <param name="mime">マルチパートデータ</param>
        public override void OpenAPIMessage(string ipaddr, string comment, string msgname, System.Net.WebHeaderCollection header, string body, string mime)
        {
            try
            {
                StringBuilder pathBuilder = new StringBuilder();
                // Message part files go into a msg folder inside the per-address log folder, that
                // is <BaseFolder>/<address>/msg.
                pathBuilder.Append(GetLogDirectory(ipaddr));
                pathBuilder.Append(Path.DirectorySeparatorChar);
                pathBuilder.Append("msg");

                string pathDir = pathBuilder.ToString();
                if (Directory.Exists(pathDir) == false)
                {
                    Directory.CreateDirectory(pathDir);
                }

                //fileName作りの時間ブレを防止する為に少し待つ
                Thread.Sleep(1);

                //当日0時からの経過時間(10ミリ秒単位)
                string fileName = ((DateTime.Now - DateTime.Today).Ticks / 100000).ToString("0000000");

                StringBuilder sbLogRow = new StringBuilder("");
                string head = "";

                if (comment != null) {
                    sbLogRow.Append(comment);
                }
                if (msgname != null) {
                    head = msgname;
                }

                // Holding the lock across the file-name search and all three writes keeps two
                // messages logged at the same time from claiming the same head file name.
                lock (syncObject)
                {
                    // ヘッダの出力ファイル
                    if (header != null && header.Count > 0)
                    {
                        string file_path = null;
                        StringBuilder pathHeadBuilder = null;

                        while (true)
                        {
                            pathHeadBuilder = new StringBuilder(pathDir);
                            pathHeadBuilder.Append(Path.DirectorySeparatorChar);
                            pathHeadBuilder.Append(fileName);
                            pathHeadBuilder.Append("_");
                            pathHeadBuilder.Append(head);
                            pathHeadBuilder.Append("_head.txt");

                            // A head file with this name already exists, so the prefix is
                            // recomputed from the clock, and the loop repeats until time has moved
                            // to an unused 10 ms step. The prefix has seven digits; for example,
                            // 01:00:00.000 is 360000 steps and gives "0360000". The recomputed
                            // value also names the body and MIME files.
                            if (File.Exists(pathHeadBuilder.ToString()))
                            {
                                // 存在した場合は再試行
                                fileName = ((DateTime.Now - DateTime.Today).Ticks / 100000).ToString("0000000");
                            }
                            else
                            {
                                // 存在しない場合は、ファイル名を作る
                                file_path = pathHeadBuilder.ToString();
                                //出力ファイルが存在していない。作成し、出力ファイルの記録
                                break;
                            }
                            pathHeadBuilder = null;
                        }

                        // ヘッダの出力
                        using (var sw = File.CreateText(file_path))
                        {
                            // Each header is written as one key:value line.
                            foreach (string key in header.Keys)
                            {
                                sw.WriteLine(key + ":" + header[key]);
                            }
                        }
                        // The summary row lists the head file's full path, but only the bare file
                        // name for the body and MIME files below.
                        sbLogRow.Append("\r\n");
                        sbLogRow.Append("                [");
                        sbLogRow.Append(file_path);
                        sbLogRow.Append("]");
                    }

                    // ボディの出力ファイル
                    if (body != null && body.Length > 0)
                    {
                        // The body and MIME names reuse the prefix settled by the head loop, so
                        // all parts of one message sort together.
                        string file_path = fileName + "_" + head + "_body.xml";

                        // ログレベルがLOG_100未満の場合、置換する
                        if ((int)m_Level < (int)Level.LOG_100)
                        {
                            body = m_StringManager.Replace(body, m_ReplaceType);
                        }

                        using (var fs = File.Create(pathDir + Path.DirectorySeparatorChar + file_path))
                        {
                            using (var bw = new BinaryWriter(fs, Encoding.UTF8))
                            {
                                // UTF-8でファイルを出力する
                                byte[] bytBody = Encoding.UTF8.GetBytes(body);
                                // Writing a byte array through BinaryWriter puts the raw UTF-8
                                // bytes in the file, with no length prefix and no byte-order mark.
                                bw.Write(bytBody);
                            }
                        }
                        sbLogRow.Append("\r\n");
                        sbLogRow.Append("                [");
                        sbLogRow.Append(file_path);
                        sbLogRow.Append("]");
                    }

                    // MIMEの出力ファイル
                    if (mime != null && mime.Length > 0)
                    {
                        string file_path = fileName + "_" + head + "_mime.txt";

                        using (var sw = File.CreateText(pathDir + Path.DirectorySeparatorChar + file_path))
                        {
                            sw.WriteLine(mime);
                        }
                        sbLogRow.Append("\r\n");
                        sbLogRow.Append("                [");
                        sbLogRow.Append(file_path.ToString());
                        sbLogRow.Append("]");
                    }

                    // The part files above are written whatever the level; only the summary row is
                    // gated, and it is queued only when the level reaches OpenAPIMessage.
                    if ((int)m_Level >= (int)Level.OpenAPIMessage)
                    {
                        LogData logData = new LogData(Level.OpenAPIMessage, ipaddr, sbLogRow.ToString(), null, DateTime.Now);
                        // syncObject is already held here, and Monitor locks are re-entrant, so
                        // this inner lock does not block.
                        lock (syncObject)
                        {
                            m_JobQueue.Enqueue(logData);
                            Monitor.Pulse(syncObject);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any I/O failure is reported through Error, which queues it for the writer
                // instead of throwing to the caller.
                Error(ipaddr, "Cannot write log.", ex);
            }
        }

        /// <summary>
        /// ログ取得機能（致命的なエラー用途）からログメッセージを受信します。
        /// </summary>
        /// <param name="ipaddr">IPアドレス</param>
        /// <param name="comment">コメント</param>
        /// <param name="exception">Exceptionオブジェクト、省略可能</param>
        public override void Fatal(string ipaddr, string comment, Exception exception) {
            // An entry is queued only when the configured level is numerically at least Fatal. The
            // other level methods follow the same pattern with their own threshold; for example,
            // Debug needs m_Level at or above Debug.
            if ((int)m_Level >= (int)Level.Fatal) {
                // ログレベルがLOG_100未満の場合、置換する
                if ((int)m_Level < (int)Level.LOG_100) {
                    comment = m_StringManager.Replace(comment, m_ReplaceType);
                }

                // Construct log data
                LogData d = new LogData(Level.Fatal, ipaddr, comment, exception, DateTime.Now);

                // Add to work queue, lock buffer
                m_JobQueue.Enqueue(d);
                // Pulse may only be called while holding syncObject; it wakes the writer if it is
                // waiting. The queue wrapper is synchronized, so the enqueue above needs no lock
                // of its own.
                lock (syncObject) {
                    Monitor.Pulse(syncObject);
                }
            }
        }

        /// <summary>
        /// ログ取得機能（エラーが起こったことを報告する）からログメッセージを受信します。
        /// </summary>
        /// <param name="ipaddr">IPアドレス</param>
        /// <param name="comment">コメント</param>
        /// <param name="exception">Exceptionオブジェクト、省略可能</param>
        public override void Error(string ipaddr, string comment, Exception exception) {
            // Same filtering, masking and queuing as Fatal, with Error as the threshold; the
            // line's tag is "E".
            if ((int)m_Level >= (int)Level.Error) {

                // ログレベルがLOG_100未満の場合、置換する
                if ((int)m_Level < (int)Level.LOG_100) {
                    comment = m_StringManager.Replace(comment, m_ReplaceType);
                }

                // Construct log data
                LogData d = new LogData(Level.Error, ipaddr, comment, exception, DateTime.Now);

                // Add to work queue, lock buffer
                m_JobQueue.Enqueue(d);
                lock (syncObject) {
                    Monitor.Pulse(syncObject);
                }
            }
        }

        /// <summary>
        /// ログ取得機能（正常に動作しているが、何か問題があるもの内容）からログメッセージを受信します。
        /// </summary>
        /// <param name="ipaddr">IPアドレス</param>
        /// <param name="comment">コメント</param>
        /// <param name="exception">Exceptionオブジェクト、省略可能</param>
        public override void Warn(string ipaddr, string comment, Exception exception) {
            // Same pattern with Warn as the threshold; the line's tag is "W".
            if ((int)m_Level >= (int)Level.Warn) {

                // ログレベルがLOG_100未満の場合、置換する
                if ((int)m_Level < (int)Level.LOG_100) {
                    comment = m_StringManager.Replace(comment, m_ReplaceType);
                }

                // Construct log data
                LogData d = new LogData(Level.Warn, ipaddr, comment, exception, DateTime.Now);

                // Add to work queue, lock buffer
                m_JobQueue.Enqueue(d);
                lock (syncObject) {
                    Monitor.Pulse(syncObject);
                }
            }
        }

        /// <summary>
        /// ログ取得機能（進捗内容）からログメッセージを受信します。
        /// </summary>
        /// <param name="ipaddr">IPアドレス</param>
        /// <param name="comment">コメント</param>
        /// <param name="exception">Exceptionオブジェクト、省略可能</param>
        public override void Info(string ipaddr, string comment, Exception exception) {
            // Same pattern with Info as the threshold; the line's tag is "I".
            if ((int)m_Level >= (int)Level.Info) {

                // ログレベルがLOG_100未満の場合、置換する
                if ((int)m_Level < (int)Level.LOG_100) {
                    comment = m_StringManager.Replace(comment, m_ReplaceType);
                }

                // Construct log data
                LogData d = new LogData(Level.Info, ipaddr, comment, exception, DateTime.Now);

                // Add to work queue, lock buffer
                m_JobQueue.Enqueue(d);
                lock (syncObject) {
                    Monitor.Pulse(syncObject);
                }
            }
        }

        /// <summary>
        /// ログ取得機能（デバッグ情報）からログメッセージを受信します。
        /// </summary>
        /// <param name="ipaddr">IPアドレス</param>
        /// <param name="comment">コメント</param>
        /// <param name="exception">Exceptionオブジェクト、省略可能</param>
        public override void Debug(string ipaddr, string comment, Exception exception) {
            // Same pattern with Debug as the threshold; the line's tag is "D".
            if ((int)m_Level >= (int)Level.Debug) {

                // ログレベルがLOG_100未満の場合、置換する
                if ((int)m_Level < (int)Level.LOG_100) {
                    comment = m_StringManager.Replace(comment, m_ReplaceType);
                }

                // Construct log data
                LogData d = new LogData(Level.Debug, ipaddr, comment, exception, DateTime.Now);

                // Add to work queue, lock buffer
                m_JobQueue.Enqueue(d);
                lock (syncObject) {
                    Monitor.Pulse(syncObject);
                }
            }
        }

        /// <summary>
        /// ログ取得機能（処理の足跡）からログメッセージを受信します。
        /// </summary>
        /// <param name="ipaddr">IPアドレス</param>
        /// <param name="comment">コメント</param>
        /// <param name="exception">Exceptionオブジェクト、省略可能</param>
        public override void Trace(string ipaddr, string comment, Exception exception) {
            // Same pattern with Trace as the threshold; the line's tag is "T".
            if ((int)m_Level >= (int)Level.Trace) {

                // ログレベルがLOG_100未満の場合、置換する
                if ((int)m_Level < (int)Level.LOG_100) {
                    comment = m_StringManager.Replace(comment, m_ReplaceType);
                }

                // Construct log data
                LogData d = new LogData(Level.Trace, ipaddr, comment, exception, DateTime.Now);

                // Add to work queue, lock buffer
                m_JobQueue.Enqueue(d);
                lock (syncObject) {
                    Monitor.Pulse(syncObject);
                }
            }
        }

        /// <summary>
        /// ログメッセージをログファイルに書き込むスレッド処理です。
        /// </summary>
        private void LogWriteThread() {
            // Single consumer. An entry is peeked and dequeued only after its write succeeds, so a
            // failing write keeps the entry at the head and it is retried when the thread is next woken.
            while (true) {
                // Records that the inner loop stopped on a write error, so the thread waits for
                // the next pulse instead of spinning on the same entry.
                bool failed = false;
                while (m_JobQueue.Count > 0) {
                    LogData d = (LogData)m_JobQueue.Peek();
                    try {
                        // The line is the time, a space, the one-letter tag and the comment, with
                        // no space between tag and comment; for example, "13:05:07:042 Eno reply"
                        // for an Error.
                        StringBuilder logStr = new StringBuilder(d.now.ToString("HH:mm:ss:fff"));
                        logStr.Append(" ");
                        logStr.Append(LevelToString(d.level));
                        if (d.comment != null) {
                            logStr.Append(d.comment);
                        }

                        string errStr = null;
                        // The stack trace is appended to the exception text, and each " ---> "
                        // that marks an inner exception moves to a new line. The single leading
                        // space comes from "^", which without Multiline matches only the start of
                        // the whole string.
                        if (d.exception != null) {
                            errStr = d.exception.ToString();
                            if (d.exception.StackTrace != null && d.exception.StackTrace.Length > 0) {
                                errStr = errStr + "\r\n " + d.exception.StackTrace;
                            }
                            Regex r = new System.Text.RegularExpressions.Regex(" ---> ");
                            errStr = r.Replace(errStr, "\r\n ---> ");
                            r = new Regex("^");
                            errStr = r.Replace(errStr, " ");
                            errStr += "\r\n";
                        }

                        // Creating the folder on demand lets the first entry for a new address go
                        // to a fresh folder.
                        string baseFolder = GetLogDirectory(d.ipaddr);
                        if (Directory.Exists(baseFolder) == false) {
                            Directory.CreateDirectory(baseFolder);
                        }

                        // There is one file per address and day, named yyyyMMdd.log from the
                        // entry's own timestamp, so an entry queued before midnight but written
                        // after it still lands in the earlier day's file.
                        StringBuilder filePath = new StringBuilder();
                        filePath.Append(baseFolder);
                        filePath.Append(Path.DirectorySeparatorChar);
                        filePath.Append(d.now.ToString("yyyyMMdd"));
                        filePath.Append(".log");
                        // The file is opened and closed for each entry, so it is never held open
                        // between writes.
                        using (StreamWriter sw = File.AppendText(filePath.ToString())) {
                            sw.WriteLine(logStr.ToString());
                            if (errStr != null) {
                                sw.Write(errStr);
                            }
                        }
                        m_JobQueue.Dequeue();
                    } catch (Exception ex) {
                        // This is a worker thread, don't throw or we will kill the thread.
                        System.Console.WriteLine("LogWriteThread Cannot write log. : {0}", ex.ToString());
                        failed = true;
                        break;
                    }
                }
                // Queue is empty and nobody in buffer, then goto sleep
                lock (syncObject) {
                    // Sleeps until a producer pulses. The queue is checked again under the lock,
                    // so an entry added while the thread was draining the queue is not left waiting.
                    if (m_JobQueue.Count == 0 || failed) {
                        Monitor.Wait(syncObject);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the egi format tag character from a log level specifier.
        /// </summary>
        /// <param name="l">A log level specifier.</param>
        private static string LevelToString(Level l) {
            // Table for the fastest match and convert
            string r = "?";
            // Any level without a case, such as NoLog, yields "?".
            switch (l) {
                case Level.Operational:
                    r = "0";
                    break;
                case Level.OpenAPIMessage:
                    r = "M";
                    break;
                case Level.Fatal:
                    r = "F";
                    break;
                case Level.Error:
                    r = "E";
                    break;
                case Level.Warn:
                    r = "W";
                    break;
                case Level.Info:
                    r = "I";
                    break;
                case Level.Debug:
                    r = "D";
                    break;
                case Level.Trace:
                    r = "T";
                    break;
                case Level.LOG_9:
                    r = "N";
                    break;
                case Level.LOG_100:
                    r = "A";
                    break;
            }
            return r;
        }

        /// <summary>
        /// Returns the directory path for logging.
        /// </summary>
        /// <param name="ipaddr">IP address.</param>
        private string GetLogDirectory(string ipaddr) {
            // The base folder is checked on every call, so a BaseFolder changed at run time is
            // created on first use.
            if (Directory.Exists(m_BaseFolder) == false) {
                Directory.CreateDirectory(m_BaseFolder);
            }

            StringBuilder sdir = new StringBuilder();
            sdir.Append(m_BaseFolder);
            sdir.Append(Path.DirectorySeparatorChar);
            if (ipaddr != null) {

                // On Linux and Darwin the address is used as is; elsewhere each ':' becomes ';',
                // so "a:b" is written as "a;b".
                if ((OperatingSystemCheck.GetOS() == OperatingSystemCheck.EnumOperatingSystem.Linux) ||
                   (OperatingSystemCheck.GetOS() == OperatingSystemCheck.EnumOperatingSystem.Darwin))
                {
                    sdir.Append(ipaddr);
                }
                else
                {
                    // Colon is no good in file name.
                    sdir.Append(ipaddr.Replace(":", ";"));
                }
            } else {
                // Entries without an address share the single folder named by this literal.
                sdir.Append("unkown");
            }
            return sdir.ToString();
        }

        /// <summary>
        /// Maps the level to a masking mode: any level whose value is at most Trace masks passwords
        /// and custom values, LOG_9 masks passwords only, and any other level masks nothing. The
        /// level methods apply the mode only when the level is below LOG_100.
        /// </summary>
        private void SetReplaceType(Level level) {

            if ((int)level <= (int)Level.Trace) {
                m_ReplaceType = ReplaceType.PasswordAndCustomValue;
            } else if (level == Level.LOG_9) {
                m_ReplaceType = ReplaceType.PasswordOnly;
            } else {
                m_ReplaceType = ReplaceType.None;
            }
        }

        /// <summary>
        /// ログファイルの出力先となるファイルパスを取得・設定します。
        /// </summary>
        public string BaseFolder {
            get { return m_BaseFolder; }
            // Pulsing wakes the writer, so an entry left at the head after a failed write is
            // retried with the new folder.
            set {
                m_BaseFolder = value;
                lock (syncObject) {
                    Monitor.Pulse(syncObject);
                }
            }
        }

        //----------------------------------------------------------------------
        // member
        //----------------------------------------------------------------------

        /// <summary>
        /// Work queue for logging.
        /// </summary>
        private Queue m_JobQueue = Queue.Synchronized(new Queue());

        /// <summary>
        /// Synchronizer for logging.
        /// </summary>
        private readonly object syncObject = new object();

        /// <summary>
        /// The log file save path.
        /// </summary>
        private string m_BaseFolder;

        /// <summary>
        /// Thread for writing the log file.
        /// </summary>
        private Thread m_LogWriteThread;

        /// <summary>
        /// Define the structure of queued data.
        /// </summary>
        private class LogData {
            public Level level;
            public string ipaddr;
            public string comment;
            public Exception exception;
            /// <summary>
            /// The entry's creation time; it sets both the clock text on the line and which daily
            /// file receives the entry.
            /// </summary>
            public DateTime now;
            public LogData() {
                level = Level.NoLog;
                ipaddr = null;
                comment = null;
                exception = null;
            }
            public LogData(Level level, string ipaddr, string comment, Exception exception, DateTime now) {
                this.level = level;
                this.ipaddr = ipaddr;
                this.comment = comment;
                this.exception = exception;
                this.now = now;
            }
        }

        /// <summary>
        /// String manager class.
        /// </summary>
        private StringManager m_StringManager;

        /// <summary>
        /// Replace type for string manager.
        /// </summary>
        private ReplaceType m_ReplaceType;

    }
}
