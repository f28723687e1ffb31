/*
 * Runs one operation (application registration, application deletion, account map configuration or
 * account map setting) against every device in an MfpInfoCollection. Each call builds a new
 * MultiAppRequest and hands it the instance's thread count, setup function version, log info, log
 * level and output folder. Each operation has an asynchronous overload that forwards a result
 * event handler and returns nothing. It also has a synchronous overload that passes a null
 * handler, stores the request's error collection in a shared field and reduces it to AllAck or
 * Nack. InitLogSetting sets the log level, folder and log info that later calls pass on. Calls
 * made before it pass a null log info and output folder with the default log level.
 */
using System;
using System.Reflection;
using System.IO;
using System.Threading;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
    /// <summary>
    /// 複数MFP登録クラス
    /// </summary>
    /// <remarks>複数MFPに対しての、アプリケーション属性の外部アプリケーション登録処理を実行可能とする。</remarks>
    public class MultiAppRegister
    {
        /// <summary>
        /// 同時稼動数デフォルト値
        /// </summary>
        private const int THREAD_DEFAUT_COUNT = 10;

        /// <summary>
        /// スレッド同時稼動数
        /// </summary>
        private int m_ThreadNum = 0;

        /// <summary>
        /// 使用する機能バージョン
        /// </summary>
        private SetupFunctionVersionType m_SetupFunctionVersionType;

        /// <summary>
        /// アプリケーション処理エラーの結果コレクション
        /// </summary>
        private AppRequestResultCollection m_AppRequestErrorResultCollection = null;

        /// <summary>
        /// 出力先フォルダ名
        /// </summary>
        private string m_OutPutFolder;

        /// <summary>
        /// ログ情報
        /// </summary>
        private MFPLogInfo m_LogInfo;


        /// <summary>
        /// マルチアプリケーション登録のインスタンスを初期化します。
        /// </summary>
        /// <param name="setupFunctionVersionType">使用する機能バージョン</param>
        public MultiAppRegister(SetupFunctionVersionType setupFunctionVersionType)
            : this(setupFunctionVersionType, THREAD_DEFAUT_COUNT)
        {
        }

        /// <summary>
        /// マルチアプリケーション登録のインスタンスを初期化します。
        /// </summary>
        /// <param name="setupFunctionVersionType">使用する機能バージョン</param>
        /// <param name="threadNum">同時稼動数</param>
        public MultiAppRegister(SetupFunctionVersionType setupFunctionVersionType, int threadNum)
        {
            // Rejects zero and negative counts. The value becomes both the thread pool minimum
            // below and the concurrency handed to every MultiAppRequest, so it must be at least 1.
            if (0 >= threadNum)
            {
                throw new SDKLibraryInvalidOperationException("0 was specified for a number of threads.");
            }
            // Fixed for the life of the instance; every operation passes this same count to its
            // MultiAppRequest.
            m_ThreadNum = threadNum;
            m_SetupFunctionVersionType = setupFunctionVersionType;
            // Starts as an empty collection, so AppRequestErrorResultCollection has a value before
            // the first synchronous call. The asynchronous overloads never replace it.
            m_AppRequestErrorResultCollection = new AppRequestResultCollection();

            // ThreadPool.SetMinThreads is process-wide. It raises the minimum worker and I/O
            // completion thread counts to the requested value (10 with the one-argument
            // constructor), so that many pool threads can start at once without the pool's gradual
            // thread injection. It also applies to every other pool user in the process.
            ThreadPool.SetMinThreads(m_ThreadNum, m_ThreadNum);

        }

        /// <summary>
        /// ログ出力レベル
        /// </summary>
        private LogLevel m_LogLevel = LogLevel.OpenAPIMessageOnly;

        /// <summary>
        /// アプリケーションの登録/追加情報設定を行います。<br/>
        /// 非同期に実行され、リクエスト毎の結果がイベントを発生して通知されます。
        /// </summary>
        /// <param name="applicationNo">アプリケーション機能番号</param>
        /// <param name="applicationSetting">アプリケーション</param>
        /// <param name="mfpInfoCollection">機器情報のコレクション</param>
        /// <param name="appRequestResultEvent">アプリケーション処理結果イベント</param>
        public void SetApplication(int applicationNo, ApplicationSetting applicationSetting, MfpInfoCollection mfpInfoCollection, AppRequestResultEventHandler appRequestResultEvent)
        {
            // Traces the method name with the current log info, which is null until InitLogSetting
            // has run.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            // A fresh MultiAppRequest is built per call and sized by the device count, so calls
            // share no request state. The current log settings are captured at this point. A null
            // mfpInfoCollection throws here, before any device is contacted.
            MultiAppRequest multiAppRequest = new MultiAppRequest(mfpInfoCollection.Count, m_SetupFunctionVersionType, m_LogInfo, m_LogLevel, m_OutPutFolder);
            // Passing the caller's handler delivers per-request results as events. This overload
            // leaves m_AppRequestErrorResultCollection untouched, so the property keeps the
            // outcome of the last synchronous call.
            multiAppRequest.SetMultiApplication(m_ThreadNum, applicationNo, applicationSetting, mfpInfoCollection, appRequestResultEvent);
        }

        /// <summary>
        /// アプリケーションの登録/追加情報設定を行います。<br/>
        /// 同期に処理実行され、リクエスト毎の結果が返却されます。
        /// </summary>
        /// <param name="applicationNo">アプリケーション機能番号</param>
        /// <param name="applicationSetting">アプリケーション</param>
        /// <param name="mfpInfoCollection">機器情報のコレクション</param>
        /// <returns>処理結果</returns>
        public RegistrationResult SetApplication(int applicationNo, ApplicationSetting applicationSetting, MfpInfoCollection mfpInfoCollection)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            MultiAppRequest multiAppRequest = new MultiAppRequest(mfpInfoCollection.Count, m_SetupFunctionVersionType, m_LogInfo, m_LogLevel, m_OutPutFolder);
            // Differs from the asynchronous overload only by the null handler; the outcome is read
            // from the request's error collection once this call returns.
            multiAppRequest.SetMultiApplication(m_ThreadNum, applicationNo, applicationSetting, mfpInfoCollection, null);

            // Overwrites the shared field, so AppRequestErrorResultCollection afterwards reports
            // only this call's failures.
            m_AppRequestErrorResultCollection = multiAppRequest.AppRequestErrorResultCollection;
            // Any error entry gives Nack and there is no partial-success value. For example, 5
            // devices with 1 failure give Count 1 and Nack, while 5 successes give Count 0 and
            // AllAck.
            if (0 != m_AppRequestErrorResultCollection.Count)
            {
                return RegistrationResult.Nack;
            }
            return RegistrationResult.AllAck;
        }

        /// <summary>
        /// アプリケーションの削除を行います。<br />
        /// 非同期に実行され、リクエスト毎の結果がイベントを発生して通知されます。
        /// </summary>
        /// <param name="applicationNo">アプリケーション機能番号</param>
        /// <param name="mfpInfoCollection">機器情報のコレクション</param>
        /// <param name="appRequestResultEvent">アプリケーション処理結果イベント</param>
        public void DeleteApplication(int applicationNo, MfpInfoCollection mfpInfoCollection, AppRequestResultEventHandler appRequestResultEvent)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            MultiAppRequest multiAppRequest = new MultiAppRequest(mfpInfoCollection.Count, m_SetupFunctionVersionType, m_LogInfo, m_LogLevel, m_OutPutFolder);
            // Same asynchronous pattern as registration, but no ApplicationSetting is sent; only
            // the function number identifies what is deleted.
            multiAppRequest.DeleteMultiApplication(m_ThreadNum, applicationNo, mfpInfoCollection, appRequestResultEvent);
        }

        /// <summary>
        /// アプリケーションの削除を行います。<br />
        /// 同期に処理実行され、戻り値に処理結果が返却されます。
        /// </summary>
        /// <param name="applicationNo">アプリケーション機能番号</param>
        /// <param name="mfpInfoCollection">機器情報のコレクション</param>
        /// <returns>処理結果</returns>
        public RegistrationResult DeleteApplication(int applicationNo, MfpInfoCollection mfpInfoCollection)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            MultiAppRequest multiAppRequest = new MultiAppRequest(mfpInfoCollection.Count, m_SetupFunctionVersionType, m_LogInfo, m_LogLevel, m_OutPutFolder);
            // Synchronous deletion: a null handler, then the same error-count check as synchronous
            // registration.
            multiAppRequest.DeleteMultiApplication(m_ThreadNum, applicationNo, mfpInfoCollection, null);

            // Replaces the shared error collection with this deletion's failures.
            m_AppRequestErrorResultCollection = multiAppRequest.AppRequestErrorResultCollection;
            if (0 != m_AppRequestErrorResultCollection.Count)
            {
                return RegistrationResult.Nack;
            }
            return RegistrationResult.AllAck;
        }

        /// <summary>
        /// アカウント認証対応アプリケーションの認証装置情報設定を行います。<br />
        /// 非同期にアカウント認証対応アプリケーションインスタンスに対して処理実行され、<br />リクエスト毎の結果がイベントを発生して通知されます。
        /// </summary>
        /// <param name="accountMapConfigurationSetting">アカウントマップ環境情報</param>
        /// <param name="mfpInfoCollection">機器情報のコレクション</param>
        /// <param name="appRequestResultEvent">アプリケーション処理結果イベント</param>
        public void SetAccountMapConfiguration(AccountMapConfigurationSetting accountMapConfigurationSetting, MfpInfoCollection mfpInfoCollection, AppRequestResultEventHandler appRequestResultEvent)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            MultiAppRequest multiAppRequest = new MultiAppRequest(mfpInfoCollection.Count, m_SetupFunctionVersionType, m_LogInfo, m_LogLevel, m_OutPutFolder);
            // Sends the account map configuration to each device with the caller's handler; the
            // shared error field is left as it was.
            multiAppRequest.SetMultiAccountMapConfiguration(m_ThreadNum, accountMapConfigurationSetting, mfpInfoCollection, appRequestResultEvent);
        }

        /// <summary>
        /// アカウント認証対応アプリケーションの認証装置情報設定を行います。<br />
        /// 同期にアカウント認証対応アプリケーションインスタンスに対して処理実行され、<br />リクエスト毎の結果が返却されます。
        /// </summary>
        /// <param name="accountMapConfigurationSetting">アカウントマップ環境情報</param>
        /// <param name="mfpInfoCollection">機器情報のコレクション</param>
        /// <returns>処理結果</returns>
        public RegistrationResult SetAccountMapConfiguration(AccountMapConfigurationSetting accountMapConfigurationSetting, MfpInfoCollection mfpInfoCollection)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            MultiAppRequest multiAppRequest = new MultiAppRequest(mfpInfoCollection.Count, m_SetupFunctionVersionType, m_LogInfo, m_LogLevel, m_OutPutFolder);
            multiAppRequest.SetMultiAccountMapConfiguration(m_ThreadNum, accountMapConfigurationSetting, mfpInfoCollection, null);

            // Stores this call's failures; a non-empty collection yields Nack.
            m_AppRequestErrorResultCollection = multiAppRequest.AppRequestErrorResultCollection;
            if (0 != m_AppRequestErrorResultCollection.Count)
            {
                return RegistrationResult.Nack;
            }
            return RegistrationResult.AllAck;
        }


        /// <summary>
        /// アカウント認証対応アプリケーションのIDカードとユーザ情報の対応付け設定を行います。<br />
        /// 非同期にアカウント認証対応アプリケーションインスタンスに対して処理実行され、リクエスト毎の結果がイベントを発生して通知されます。
        /// </summary>
        /// <param name="accountMapSetting">アカウントマップ設定</param>
        /// <param name="mfpInfoCollection">機器情報のコレクション</param>
        /// <param name="appRequestResultEvent">アプリケーション処理結果イベント</param>
        public void SetAccountMap(AccountMapSetting accountMapSetting, MfpInfoCollection mfpInfoCollection, AppRequestResultEventHandler appRequestResultEvent)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            MultiAppRequest multiAppRequest = new MultiAppRequest(mfpInfoCollection.Count, m_SetupFunctionVersionType, m_LogInfo, m_LogLevel, m_OutPutFolder);
            // Sends the account map setting to each device with the caller's handler; the shared
            // error field is left as it was.
            multiAppRequest.SetMultiAccountMap(m_ThreadNum, accountMapSetting, mfpInfoCollection, appRequestResultEvent);
        }

        /// <summary>
        /// アカウント認証対応アプリケーションのIDカードとユーザ情報の対応付け設定を行います。<br />
        /// 同期にアカウント認証対応アプリケーションインスタンスに対して処理実行され、戻り値に処理結果が返却されます。
        /// </summary>
        /// <param name="accountMapSetting">アカウントマップ設定</param>
        /// <param name="mfpInfoCollection">機器情報のコレクション</param>
        /// <returns>処理結果</returns>
        public RegistrationResult SetAccountMap(AccountMapSetting accountMapSetting, MfpInfoCollection mfpInfoCollection)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            MultiAppRequest multiAppRequest = new MultiAppRequest(mfpInfoCollection.Count, m_SetupFunctionVersionType, m_LogInfo, m_LogLevel, m_OutPutFolder);
            multiAppRequest.SetMultiAccountMap(m_ThreadNum, accountMapSetting, mfpInfoCollection, null);

            // Stores this call's failures; as with the other synchronous overloads, a single
            // failure makes the whole result Nack.
            m_AppRequestErrorResultCollection = multiAppRequest.AppRequestErrorResultCollection;
            if (0 != m_AppRequestErrorResultCollection.Count)
            {
                return RegistrationResult.Nack;
            }
            return RegistrationResult.AllAck;
        }

        /// <summary>
        /// ログの設定を行います。
        /// </summary>
        /// <param name="logLevel">ログレベル</param>
        /// <param name="outputFolder">ログの出力先フォルダ名</param>
        public void InitLogSetting(LogLevel logLevel, string outputFolder)
        {
            // The folder is checked before any field changes, so a missing folder throws
            // SDKLibraryIOException and leaves earlier log settings in place.
            if (!Directory.Exists(outputFolder))
            {
                SDKLibraryIOException ex = new SDKLibraryIOException("The Log output Folder doesn't exist.");

                // Logs through the log info that existed before this call, which is null on the
                // first call.
                SDKTrace.Fatal(ex.Message, m_LogInfo);
                throw ex;
            }
            // Level and folder are stored before the log info is rebuilt, because the MFPLogInfo
            // constructor below reads both fields.
            this.m_LogLevel = logLevel;
            this.m_OutPutFolder = outputFolder;
            // The log info is rebuilt on every call from the executing assembly's name and the
            // level cast to int. MultiAppRequest instances created afterwards receive it.
            m_LogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, string.Empty, (int)m_LogLevel, m_OutPutFolder, THREAD_DEFAUT_COUNT);

        }
        /// <summary>
        /// アプリケーション処理エラーの結果コレクションを取得します。
        /// </summary>
        public AppRequestResultCollection AppRequestErrorResultCollection
        {
            // Reflects the last synchronous operation, or the empty collection from the
            // constructor if none has run.
            get { return m_AppRequestErrorResultCollection; }
        }

        #region 同時稼働数
        /// <summary>
        /// 複数MFP登録クラスの同時稼働数を取得します。
        /// </summary>
        public int ThreadNum
        {
            // Set only by the constructor; there is no setter.
            get { return this.m_ThreadNum; }
        }
        #endregion
    }
}
