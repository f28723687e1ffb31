/*
 * Runs one device operation against every MFP in a collection: registering an application,
 * deleting one, setting the account-map configuration or setting an account map. Each public
 * method checks its arguments and builds work lists with a matching Create…List helper. It runs
 * the first list on the calling thread and queues the rest on the thread pool. Each worker creates
 * a MainControlManagerFacade per MFP and records the outcome in an AppRequestResult. That result
 * is either passed to the caller's event, along with a shared completion counter, or added under a
 * lock to the result collections that the no-callback path polls until one result per MFP exists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using System.Reflection;
using System.Threading;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
    /// <summary>
    /// One instance carries the log, output and version settings and the shared counters and
    /// collections for every worker it starts, so all pool threads of one call write into the same
    /// instance fields.
    /// </summary>
    internal  class MultiAppRequest
    {

        #region メンバ変数

        /// <summary>
        /// The constructor always replaces this default with its logLevel argument. The value is
        /// passed to every facade and every per-device log created by the workers.
        /// </summary>
        LogLevel m_LogLevel = LogLevel.OpenAPIMessageOnly;

        /// <summary>機能バージョン区分</summary>
        SetupFunctionVersionType m_SetupFunctionVersionType;

        /// <summary>登録予定回数</summary>
        int m_RegistrationSumCount;

        /// <summary>登録した回数</summary>
        int m_RegistrationNowCount;

        /// <summary>ログ情報</summary>
        MFPLogInfo m_LogInfo = null;

        /// <summary>出力フォルダ</summary>
        string m_OutPutFolder;

        /// <summary>アプリ登録結果コレクション</summary>
        AppRequestResultCollection m_AppRequestResultCollection;

        /// <summary>アプリ登録失敗結果コレクション</summary>
        AppRequestResultCollection m_AppRequestErrorResultCollection;

        #endregion

        #region プロパティ

        /// <summary>
        /// アプリ登録失敗結果コレクション
        /// </summary>
        public AppRequestResultCollection AppRequestErrorResultCollection
        {
            // Read-only view of the failed results. It is complete only after a no-callback call
            // has returned from its polling loop.
            get { return m_AppRequestErrorResultCollection; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MultiAppRequest(int RegistrationSumCount, SetupFunctionVersionType setupFunctionVersionType, MFPLogInfo logInfo,LogLevel logLevel, string outPutFolder)
        {
            // The completion check compares against this exact number, so it should equal the
            // number of notifications the caller expects in total.
            m_RegistrationSumCount = RegistrationSumCount;
            // Starts at zero for a new instance. Nothing in this class resets it afterwards.
            m_RegistrationNowCount = 0;
            m_SetupFunctionVersionType = setupFunctionVersionType;
            m_LogInfo = logInfo;
            m_LogLevel = logLevel;
            m_OutPutFolder = outPutFolder;
            // Both collections are created here and only appended to later, inside
            // AddAppRequestResult.
            m_AppRequestResultCollection = new AppRequestResultCollection();
            m_AppRequestErrorResultCollection = new AppRequestResultCollection();
        }

        #endregion

        #region Public用メソッド

        /// <summary>
        /// アプリケーション マルチ登録
        /// </summary>
        /// <param name="threadNum"></param>
        /// <param name="applicationNo"></param>
        /// <param name="applicationSetting"></param>
        /// <param name="mfpInfoCollection"></param>
        /// <param name="appRequestResultEvent"></param>
        public void SetMultiApplication(int threadNum, int applicationNo, ApplicationSetting applicationSetting, MfpInfoCollection mfpInfoCollection, AppRequestResultEventHandler appRequestResultEvent)
        {
            // Trace the entry using the runtime method name, so the log line follows the method
            // without a hard-coded string.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            // Both arguments are required: the setting is handed to every work item, and the
            // collection is indexed at [0] and counted by the wait loop.
            if (applicationSetting == null || mfpInfoCollection == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException("Null is specified for ApplicationSetting or MfpInfoCollection.");
                SDKTrace.Fatal(exception.Message, m_LogInfo);
                throw exception;
            }
            // Application number 0 is rejected. Any other number is written into the caller's own
            // ApplicationSetting with automatic numbering switched off, and because every work
            // item shares that one instance, every device is sent the same number.
            if (applicationNo == 0)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException("0 was specified for Application No.");
                SDKTrace.Fatal(exception.Message, m_LogInfo);
                throw exception;
            }
            else
            {
                applicationSetting.No = applicationNo;
                applicationSetting.AutoNumbering = false;
            }
            // スレッド設定
            WaitCallback callBack = new WaitCallback(SetApplicationStart);
            // Every SetAppState built here references the same applicationSetting object. This is
            // why SetApplicationStart locks on it before changing Node.
            List<List<SetAppState>> tempTaskAssignment = CreateSetAppStateList(threadNum, applicationSetting, mfpInfoCollection, appRequestResultEvent);
            // The first list runs directly on the calling thread, and the remaining lists are
            // queued only after it returns. The first MFP is therefore finished before any pool
            // work starts.
            bool isFirst = false;
            foreach (List<SetAppState> itemSetAppStateList in tempTaskAssignment)
            {
                if (!isFirst)
                {
                    SetApplicationStart(itemSetAppStateList);
                    isFirst = true;
                }
                else
                {
                    // Each later list becomes one thread-pool work item. The pool, not this class,
                    // decides when those items run and how many run at once.
                    ThreadPool.QueueUserWorkItem(callBack, itemSetAppStateList);
                }
            }
            // Without a callback, workers only append to m_AppRequestResultCollection, so the
            // method blocks here and polls every 100 ms until its Count equals the MFP count. With
            // a callback, the method returns once the lists are queued, and completion is
            // signalled through IsCompleted instead.
            if (appRequestResultEvent == null)
            {
                do
                {
                    Thread.Sleep(100);

                } while (m_AppRequestResultCollection.Count != mfpInfoCollection.Count);
            }
        }

        /// <summary>
        /// アプリケーション マルチ削除
        /// </summary>
        /// <param name="threadNum"></param>
        /// <param name="applicationNo"></param>
        /// <param name="mfpInfoCollection"></param>
        /// <param name="appRequestResultEvent"></param>
        public void DeleteMultiApplication(int threadNum, int applicationNo, MfpInfoCollection mfpInfoCollection, AppRequestResultEventHandler appRequestResultEvent)
        {
            // Same flow as SetMultiApplication, but each work item carries only the application
            // number, and no shared setting object is changed.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            // The collection must be non-null because CreateDeleteAppStateList indexes [0] and the
            // wait loop reads Count.
            if (mfpInfoCollection == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException("Null is specified for MfpInfoCollection.");
                SDKTrace.Fatal(exception.Message, m_LogInfo);
                throw exception;
            }
            // Application number 0 is rejected. Any other number is copied into every
            // DeleteAppState unchanged.
            if (applicationNo == 0)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException("0 was specified for Application No.");
                SDKTrace.Fatal(exception.Message, m_LogInfo);
                throw exception;
            }
            // スレッド設定
            WaitCallback callBack = new WaitCallback(DeleteApplicationStart);
            // Splits the MFPs into a single-item first list plus up to threadNum further lists,
            // using the same modulo scheme as CreateSetAppStateList.
            List<List<DeleteAppState>> tempTaskAssignment = CreateDeleteAppStateList(threadNum, applicationNo, mfpInfoCollection, appRequestResultEvent);
            bool isFirst = false;
            foreach (List<DeleteAppState> itemDeleteAppStateList in tempTaskAssignment)
            {
                if (!isFirst)
                {
                    // The caller's thread deletes on the first MFP before any other list is
                    // queued.
                    DeleteApplicationStart(itemDeleteAppStateList);
                    isFirst = true;
                }
                else
                {
                    ThreadPool.QueueUserWorkItem(callBack, itemDeleteAppStateList);
                }
            }
            // Same polling wait as the other public methods: without a callback, it returns only
            // when one result exists per MFP.
            if (appRequestResultEvent == null)
            {
                do
                {
                    Thread.Sleep(100);

                } while (m_AppRequestResultCollection.Count != mfpInfoCollection.Count);
            }
        }

        /// <summary>
        /// アカウント書誌情報環境設定 マルチ登録
        /// </summary>
        /// <param name="threadNum"></param>
        /// <param name="accountMapConfigurationSetting"></param>
        /// <param name="mfpInfoCollection"></param>
        /// <param name="appRequestResultEvent"></param>
        public void SetMultiAccountMapConfiguration(int threadNum, AccountMapConfigurationSetting accountMapConfigurationSetting, MfpInfoCollection mfpInfoCollection, AppRequestResultEventHandler appRequestResultEvent)
        {
            // Pushes one account-map configuration to every MFP, using the same first-list-inline,
            // rest-on-pool pattern as the other public methods.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            // Checked first because the list builder indexes [0] and the wait loop reads Count.
            if (mfpInfoCollection == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException("Null is specified for MfpInfoCollection.");
                SDKTrace.Fatal(exception.Message, m_LogInfo);
                throw exception;
            }
            // A null configuration is rejected before any device is contacted. Every work item
            // would otherwise carry null.
            if (accountMapConfigurationSetting == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException("0 was specified for AccountMapConfigurationSetting.");
                SDKTrace.Fatal(exception.Message, m_LogInfo);
                throw exception;
            }
            // スレッド設定
            WaitCallback callBack = new WaitCallback(SetAccountMapConfigurationStart);
            // All items reference the same configuration object. The worker only passes it to the
            // facade and does not change it.
            List<List<SetAccountMapConfigurationState>> tempTaskAssignment = CreateSetAccountMapConfigurationStateList(threadNum, accountMapConfigurationSetting, mfpInfoCollection, appRequestResultEvent);
            bool isFirst = false;
            foreach (List<SetAccountMapConfigurationState> itemSetAccountMapConfigurationList in tempTaskAssignment)
            {
                if (!isFirst)
                {
                    // The first list runs synchronously before the remaining lists are queued.
                    SetAccountMapConfigurationStart(itemSetAccountMapConfigurationList);
                    isFirst = true;
                }
                else
                {
                    ThreadPool.QueueUserWorkItem(callBack, itemSetAccountMapConfigurationList);
                }
            }
            // Blocks in 100 ms steps until the result count reaches the MFP count, but only when
            // no event handler was supplied.
            if (appRequestResultEvent == null)
            {
                do
                {
                    Thread.Sleep(100);

                } while (m_AppRequestResultCollection.Count != mfpInfoCollection.Count);
            }
        }

        /// <summary>
        /// アカウント書誌情報 マルチ登録
        /// </summary>
        /// <param name="threadNum"></param>
        /// <param name="accountMapSetting"></param>
        /// <param name="mfpInfoCollection"></param>
        /// <param name="appRequestResultEvent"></param>
        public void SetMultiAccountMap(int threadNum, AccountMapSetting accountMapSetting, MfpInfoCollection mfpInfoCollection, AppRequestResultEventHandler appRequestResultEvent)
        {
            // Sends one account map to every MFP, using the same scheduling and wait behaviour as
            // SetMultiAccountMapConfiguration.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            // The collection is required for indexing and for the completion count.
            if (mfpInfoCollection == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException("Null is specified for MfpInfoCollection.");
                SDKTrace.Fatal(exception.Message, m_LogInfo);
                throw exception;
            }
            // A null account map is rejected before any list is built or any device is contacted.
            if (accountMapSetting == null)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException("0 was specified for accountMapSetting.");
                SDKTrace.Fatal(exception.Message, m_LogInfo);
                throw exception;
            }
            // スレッド設定
            WaitCallback callBack = new WaitCallback(SetAccountMapStart);
            // Every SetAccountMapState shares the single accountMapSetting instance.
            List<List<SetAccountMapState>> tempTaskAssignment = CreateSetAccountMapStateList(threadNum, accountMapSetting, mfpInfoCollection, appRequestResultEvent);
            bool isFirst = false;
            foreach (List<SetAccountMapState> itemSetAccountMapList in tempTaskAssignment)
            {
                if (!isFirst)
                {
                    // The first work list runs on the calling thread.
                    SetAccountMapStart(itemSetAccountMapList);
                    isFirst = true;
                }
                else
                {
                    ThreadPool.QueueUserWorkItem(callBack, itemSetAccountMapList);
                }
            }
            // When there is no callback, it returns only after every MFP has a stored result.
            if (appRequestResultEvent == null)
            {
                do
                {
                    Thread.Sleep(100);

                } while (m_AppRequestResultCollection.Count != mfpInfoCollection.Count);
            }
        }

        #endregion

        #region Private用メソッド

        /// <summary>
        ///SetAppStateのリストの生成
        /// </summary>
        /// <param name="threadNum"></param>
        /// <param name="applicationSetting"></param>
        /// <param name="mfpInfoCollection"></param>
        /// <param name="appRequestResultEvent"></param>
        /// <returns></returns>
        private List<List<SetAppState>> CreateSetAppStateList(int threadNum, ApplicationSetting applicationSetting, MfpInfoCollection mfpInfoCollection, AppRequestResultEventHandler appRequestResultEvent)
        {
            // The result has at most threadNum + 1 lists. The first always holds exactly one item,
            // and only that one runs on the caller's thread.
            List<List<SetAppState>> retList = new List<List<SetAppState>>();
            List<SetAppState> tempList = new List<SetAppState>();
            // The first MFP always goes alone into the first list. Indexing [0] on an empty
            // collection throws here, before any device work starts.
            SetAppState tempSetAppState = new SetAppState(applicationSetting, mfpInfoCollection[0], appRequestResultEvent);
            tempList.Add(tempSetAppState);
            retList.Add(tempList);

            // 指定スレッド分ループ（第一スレッドは、元のスレッドを利用し、直接実行するので、ここのfor文にrunnerが追加されるのは実質2スレッド目以降）
            for (int threadCount = 1; threadCount <= threadNum; threadCount++)
            {
                //スレッド数より追加処理対象のアプリが少ない場合、処理を抜ける(抜けない場合、1台もない場合も、指定数追加されてしまう)
                if (threadCount > mfpInfoCollection.Count)
                    break;

                // mfpCount numbers the MFPs after the first from 1, and MFP k joins list
                // threadCount when both are equal modulo threadNum. With threadNum 3 and MFPs 0–6,
                // the lists are [0], then [1,4] (1 % 3), [2,5] (2 % 3), [3,6] (3 % 3 = 0 = 6 % 3).
                int mfpCount = 1;
                // Reset for every threadCount, because the whole collection is scanned again for
                // each list.
                bool isFirst = false;

                tempList = new List<SetAppState>();

                foreach (MfpInfo mfpInfoItem in mfpInfoCollection)
                {
                    // Skips the first MFP, which already sits alone in the first list, so it is
                    // never assigned twice.
                    if (!isFirst)
                    {
                        isFirst = true;
                        continue;
                    }
                    // 実際の処理ここから
                    if ((threadCount % threadNum) == (mfpCount % threadNum))
                    {
                        // Each item gets its own state object but shares the caller's
                        // applicationSetting reference.
                        tempSetAppState = new SetAppState(applicationSetting, mfpInfoItem, appRequestResultEvent);
                        tempList.Add(tempSetAppState);
                    }
                    // Counts every MFP after the first, whether or not it matched, so each MFP
                    // keeps a fixed number across all scans.
                    mfpCount++;
                    // 実際の処理ここまで
                }

                // リストに要素が一つもない場合はリストに追加しない
                if (tempList.Count != 0)
                {
                    // Empty lists are dropped. With two MFPs and threadNum 3, threadCount 1 takes
                    // MFP 1, threadCount 2 matches nothing and adds no list, and threadCount 3
                    // breaks because 3 > 2.
                    retList.Add(tempList);
                }
            }
            // Every MFP appears in exactly one list whenever threadNum is at least 1.
            return retList;
        }

        /// <summary>
        /// DeleteAppStateのリストの生成
        /// </summary>
        /// <param name="threadNum"></param>
        /// <param name="applicationNo"></param>
        /// <param name="mfpInfoCollection"></param>
        /// <param name="appRequestResultEvent"></param>
        /// <returns></returns>
        private List<List<DeleteAppState>> CreateDeleteAppStateList(int threadNum, int applicationNo, MfpInfoCollection mfpInfoCollection, AppRequestResultEventHandler appRequestResultEvent)
        {
            // Same partitioning as CreateSetAppStateList. Each item carries the application number
            // instead of a shared setting.
            List<List<DeleteAppState>> retList = new List<List<DeleteAppState>>();
            List<DeleteAppState> tempList = new List<DeleteAppState>();
            // Throws on an empty collection, because the first MFP is always taken as the
            // caller-thread item.
            DeleteAppState tempSetAppState = new DeleteAppState(applicationNo, mfpInfoCollection[0], appRequestResultEvent);
            tempList.Add(tempSetAppState);
            retList.Add(tempList);

            // 指定スレッド分ループ（第一スレッドは、元のスレッドを利用し、直接実行するので、ここのfor文にrunnerが追加されるのは実質2スレッド目以降）
            for (int threadCount = 1; threadCount <= threadNum; threadCount++)
            {
                //スレッド数より追加処理対象のアプリが少ない場合、処理を抜ける(抜けない場合、1台もない場合も、指定数追加されてしまう)
                if (threadCount > mfpInfoCollection.Count)
                    break;

                // With threadNum 2 and MFPs 0–4, the lists are [0], [1,3] and [2,4], since 2 % 2
                // and 4 % 2 both equal 0.
                int mfpCount = 1;
                bool isFirst = false;

                tempList = new List<DeleteAppState>();

                foreach (MfpInfo mfpInfoItem in mfpInfoCollection)
                {
                    if (!isFirst)
                    {
                        isFirst = true;
                        continue;
                    }
                    // 実際の処理ここから
                    if ((threadCount % threadNum) == (mfpCount % threadNum))
                    {
                        // Each DeleteAppState holds its own copy of the integer application
                        // number.
                        tempSetAppState = new DeleteAppState(applicationNo, mfpInfoItem, appRequestResultEvent);
                        tempList.Add(tempSetAppState);
                    }
                    mfpCount++;
                    // 実際の処理ここまで
                }

                // リストに要素が一つもない場合はリストに追加しない
                if (tempList.Count != 0)
                {
                    retList.Add(tempList);
                }
            }
            // Returned lists are handed directly to DeleteApplicationStart as the work-item state.
            return retList;
        }
        /// <summary>
        /// SetAccountMapConfigurationStateのリストの生成
        /// </summary>
        /// <param name="threadNum"></param>
        /// <param name="accountMapConfigurationSetting"></param>
        /// <param name="mfpInfoCollection"></param>
        /// <param name="appRequestResultEvent"></param>
        /// <returns></returns>
        private List<List<SetAccountMapConfigurationState>> CreateSetAccountMapConfigurationStateList(int threadNum, AccountMapConfigurationSetting accountMapConfigurationSetting, MfpInfoCollection mfpInfoCollection, AppRequestResultEventHandler appRequestResultEvent)
        {
            // Same modulo partitioning as CreateSetAppStateList, applied to account-map
            // configuration states.
            List<List<SetAccountMapConfigurationState>> retList = new List<List<SetAccountMapConfigurationState>>();
            List<SetAccountMapConfigurationState> tempList = new List<SetAccountMapConfigurationState>();
            // Index [0] makes an empty collection fail here, before any thread is used.
            SetAccountMapConfigurationState tempSetAccountMapConfigurationState = new SetAccountMapConfigurationState(accountMapConfigurationSetting, mfpInfoCollection[0], appRequestResultEvent);
            tempList.Add(tempSetAccountMapConfigurationState);
            retList.Add(tempList);

            // 指定スレッド分ループ（第一スレッドは、元のスレッドを利用し、直接実行するので、ここのfor文にrunnerが追加されるのは実質2スレッド目以降）
            for (int threadCount = 1; threadCount <= threadNum; threadCount++)
            {
                //スレッド数より追加処理対象のアプリが少ない場合、処理を抜ける(抜けない場合、1台もない場合も、指定数追加されてしまう)
                if (threadCount > mfpInfoCollection.Count)
                    break;

                int mfpCount = 1;
                bool isFirst = false;

                tempList = new List<SetAccountMapConfigurationState>();

                foreach (MfpInfo mfpInfoItem in mfpInfoCollection)
                {
                    if (!isFirst)
                    {
                        isFirst = true;
                        continue;
                    }
                    // 実際の処理ここから
                    if ((threadCount % threadNum) == (mfpCount % threadNum))
                    {
                        // All items reference the one configuration object passed in.
                        tempSetAccountMapConfigurationState = new SetAccountMapConfigurationState(accountMapConfigurationSetting, mfpInfoItem, appRequestResultEvent);
                        tempList.Add(tempSetAccountMapConfigurationState);
                    }
                    mfpCount++;
                    // 実際の処理ここまで
                }

                // リストに要素が一つもない場合はリストに追加しない
                if (tempList.Count != 0)
                {
                    retList.Add(tempList);
                }
            }
            // The first list, holding the first MFP, is the one the public method runs inline.
            return retList;
        }
        /// <summary>
        /// SetAccountMapStateのリストの生成
        /// </summary>
        /// <param name="threadNum"></param>
        /// <param name="accountMapSetting"></param>
        /// <param name="mfpInfoCollection"></param>
        /// <param name="appRequestResultEvent"></param>
        /// <returns></returns>
        private List<List<SetAccountMapState>> CreateSetAccountMapStateList(int threadNum, AccountMapSetting accountMapSetting, MfpInfoCollection mfpInfoCollection, AppRequestResultEventHandler appRequestResultEvent)
        {
            // Same partitioning again, this time building SetAccountMapState items.
            List<List<SetAccountMapState>> retList = new List<List<SetAccountMapState>>();
            List<SetAccountMapState> tempList = new List<SetAccountMapState>();
            // The first MFP is placed alone in the caller-thread list. An empty collection throws
            // at this index.
            SetAccountMapState tempSetAccountMapState = new SetAccountMapState(accountMapSetting, mfpInfoCollection[0], appRequestResultEvent);
            tempList.Add(tempSetAccountMapState);
            retList.Add(tempList);

            // 指定スレッド分ループ（第一スレッドは、元のスレッドを利用し、直接実行するので、ここのfor文にrunnerが追加されるのは実質2スレッド目以降）
            for (int threadCount = 1; threadCount <= threadNum; threadCount++)
            {
                //スレッド数より追加処理対象のアプリが少ない場合、処理を抜ける(抜けない場合、1台もない場合も、指定数追加されてしまう)
                if (threadCount > mfpInfoCollection.Count)
                    break;

                int mfpCount = 1;
                bool isFirst = false;

                tempList = new List<SetAccountMapState>();

                foreach (MfpInfo mfpInfoItem in mfpInfoCollection)
                {
                    if (!isFirst)
                    {
                        isFirst = true;
                        continue;
                    }
                    // 実際の処理ここから
                    if ((threadCount % threadNum) == (mfpCount % threadNum))
                    {
                        // Each state wraps the shared accountMapSetting together with one MFP and
                        // the caller's handler.
                        tempSetAccountMapState = new SetAccountMapState(accountMapSetting, mfpInfoItem, appRequestResultEvent);
                        tempList.Add(tempSetAccountMapState);
                    }
                    mfpCount++;
                    // 実際の処理ここまで
                }

                // リストに要素が一つもない場合はリストに追加しない
                if (tempList.Count != 0)
                {
                    retList.Add(tempList);
                }
            }
            // At most threadNum + 1 lists, with each MFP in exactly one of them.
            return retList;
        }

        /// <summary>
        /// アプリケーション登録のスレッドエントリメソッド
        /// </summary>
        /// <param name="state"></param>
        private void SetApplicationStart(object state)
        {
            // Runs either inline from SetMultiApplication or as a pool callback, so its state
            // arrives as object.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            // Items are handled one after another in list order. A failure on one MFP is recorded
            // in that MFP's result, and the loop continues to the next.
            List<SetAppState> setAppStateList = (List<SetAppState>)state;
            foreach (SetAppState setAppStateItem in setAppStateList)
            {
                int applicationNo = setAppStateItem.ApplicationSetting.No;
                // A fresh result for each MFP. It is filled in by the success, Nack or exception
                // path below.
                AppRequestResult appRequestResult = new AppRequestResult();
                MFPLogInfo mfpLogInfo = null;
                try
                {
                    // A new facade per MFP, configured with that device's port, timeout, SSL flag
                    // and credentials.
                    MainControlManagerFacade mainControlManagerFacade = CreateMainControlManagerFacade(setAppStateItem.MfpInfo);
                    // Per-device log bound to this facade and address, used by the Fatal calls
                    // below. It is still null if creating the facade throws.
                    mfpLogInfo = new MFPLogInfo(mainControlManagerFacade, Assembly.GetExecutingAssembly().GetName().Name, setAppStateItem.MfpInfo.IpAddress, (int)m_LogLevel, m_OutPutFolder, 10);

                    // Set before the device call, so a Nack or exception from SetApplication still
                    // records which device it came from.
                    appRequestResult.MFPIpAddress = setAppStateItem.MfpInfo.IpAddress;
                    // 2013/07/25 マルチアプリ削除時のノード指定対応
                    ConnectionResult tempConnectionResult;
                    // Every item shares the one ApplicationSetting. The lock keeps another thread
                    // from changing Node between assigning this MFP's node and sending the
                    // setting.
                    lock (setAppStateItem.ApplicationSetting)
                    {
                        setAppStateItem.ApplicationSetting.Node = setAppStateItem.MfpInfo.MFPNode;

                        tempConnectionResult = mainControlManagerFacade.SetApplication(setAppStateItem.ApplicationSetting, out applicationNo);
                    }
                    // On Nack, the first StatusErrorInfo from the facade's last connection error
                    // is kept for the caller. Other results leave StatusErrorInfo unset.
                    if (tempConnectionResult == ConnectionResult.Nack)
                    {
                        appRequestResult.StatusErrorInfo = mainControlManagerFacade.LastConnectionError.ErrorInfoList.StatusErrorInfo[0];
                    }
                    appRequestResult.ConnectionResult = tempConnectionResult;
                }
                catch (SDKLibraryException exception)
                {
                    // SDK exceptions are stored as they are, and the result is forced to Nack so
                    // it counts as a failure.
                    SDKTrace.Fatal(exception.Message, mfpLogInfo);
                    appRequestResult.Exception = exception;
                    appRequestResult.ConnectionResult = ConnectionResult.Nack;
                }
                catch (Exception exception)
                {
                    // Any other exception is also turned into Nack, so a single device's fault
                    // never stops the loop or the thread.
                    SDKTrace.Fatal(exception.Message, mfpLogInfo);
                    appRequestResult.ConnectionResult = ConnectionResult.Nack;
                    // Stores the caught exception's InnerException rather than the caught
                    // exception itself.
                    appRequestResult.Exception = exception.InnerException;
                }

                // The path is chosen per item by whether the caller supplied an event handler.
                // This decides between notifying the caller and storing the result.
                if (setAppStateItem.CallBack != null)
                {
                    // コールバックの設定がされていた場合
                    bool isCompleted = false;
                    // Interlocked.Increment returns the updated shared count, so concurrent
                    // workers never see the same value. With a sum of 5, only the worker whose
                    // increment returns 5 passes IsCompleted true.
                    int nowCount = Interlocked.Increment(ref m_RegistrationNowCount);
                    if (nowCount == m_RegistrationSumCount)
                    {
                        isCompleted = true;
                    }
                    // The event is raised on whichever thread runs this worker, which may be the
                    // caller's thread or a pool thread.
                    CallCallBack(appRequestResult, setAppStateItem, ActionType.SetApplication, isCompleted);
                }
                else
                {
                    // コールバックの設定がされていない場合
                    AddAppRequestResult(appRequestResult);
                }
            }
        }
        /// <summary>
        /// アプリケーション削除のスレッドエントリメソッド
        /// </summary>
        /// <param name="state"></param>
        private void DeleteApplicationStart(object state)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            // Runs inline or from the pool. Each item carries its own application number and MFP.
            List<DeleteAppState> deleteAppStateList = (List<DeleteAppState>)state;
            foreach (DeleteAppState deleteAppStateItem in deleteAppStateList)
            {
                AppRequestResult appRequestResult = new AppRequestResult();
                MFPLogInfo mfpLogInfo = null;
                try
                {
                    MainControlManagerFacade mainControlManagerFacade = CreateMainControlManagerFacade(deleteAppStateItem.MfpInfo);
                    mfpLogInfo = new MFPLogInfo(mainControlManagerFacade, Assembly.GetExecutingAssembly().GetName().Name, deleteAppStateItem.MfpInfo.IpAddress, (int)m_LogLevel, m_OutPutFolder, 10);

                    appRequestResult.MFPIpAddress = deleteAppStateItem.MfpInfo.IpAddress;

                    // No lock is needed here because each DeleteAppState holds its own integer
                    // number and no shared object is changed.
                    ConnectionResult tempConnectionResult = mainControlManagerFacade.DeleteApplication(deleteAppStateItem.ApplicationNo);
                    if (tempConnectionResult == ConnectionResult.Nack)
                    {
                        // Copies the first status error of the failed call into the result, the
                        // same way the other workers do.
                        appRequestResult.StatusErrorInfo = mainControlManagerFacade.LastConnectionError.ErrorInfoList.StatusErrorInfo[0];
                    }
                    appRequestResult.ConnectionResult = tempConnectionResult;
                }
                catch (SDKLibraryException exception)
                {
                    SDKTrace.Fatal(exception.Message, mfpLogInfo);
                    appRequestResult.Exception = exception;
                    appRequestResult.ConnectionResult = ConnectionResult.Nack;
                }
                catch (Exception exception)
                {
                    SDKTrace.Fatal(exception.Message, mfpLogInfo);
                    appRequestResult.ConnectionResult = ConnectionResult.Nack;
                    // The inner exception is stored, matching the other workers' handling of
                    // non-SDK exceptions.
                    appRequestResult.Exception = exception.InnerException;
                }
                if (deleteAppStateItem.CallBack != null)
                {
                    // コールバックの設定がされていた場合
                    bool isCompleted = false;
                    // The same shared counter is used across all four operations, so completion is
                    // judged against m_RegistrationSumCount whichever action is running.
                    int nowCount = Interlocked.Increment(ref m_RegistrationNowCount);
                    if (nowCount == m_RegistrationSumCount)
                    {
                        isCompleted = true;
                    }
                    CallCallBack(appRequestResult, deleteAppStateItem, ActionType.DeleteApplication, isCompleted);
                }
                else
                {
                    // コールバックの設定がされていない場合
                    AddAppRequestResult(appRequestResult);
                }
            }
        }
        /// <summary>
        /// アカウント書誌情報 環境設定登録のスレッドエントリメソッド
        /// </summary>
        /// <param name="state"></param>
        private void SetAccountMapConfigurationStart(object state)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            // Each item's configuration reference points to the same object, which is only read
            // here.
            List<SetAccountMapConfigurationState> setAccountMapConfigurationStateList = (List<SetAccountMapConfigurationState>)state;
            foreach (SetAccountMapConfigurationState setAccountMapConfigurationStateItem in setAccountMapConfigurationStateList)
            {
                AppRequestResult appRequestResult = new AppRequestResult();
                MFPLogInfo mfpLogInfo = null;
                try
                {
                    MainControlManagerFacade mainControlManagerFacade = CreateMainControlManagerFacade(setAccountMapConfigurationStateItem.MfpInfo);
                    mfpLogInfo = new MFPLogInfo(mainControlManagerFacade, Assembly.GetExecutingAssembly().GetName().Name, setAccountMapConfigurationStateItem.MfpInfo.IpAddress, (int)m_LogLevel, m_OutPutFolder, 10);

                    appRequestResult.MFPIpAddress = setAccountMapConfigurationStateItem.MfpInfo.IpAddress;

                    // The configuration is sent unchanged to this MFP. A Nack outcome is recorded
                    // rather than thrown.
                    ConnectionResult tempConnectionResult = mainControlManagerFacade.SetAccountMapConfiguration(setAccountMapConfigurationStateItem.AccountMapConfigurationSetting);
                    if (tempConnectionResult == ConnectionResult.Nack)
                    {
                        appRequestResult.StatusErrorInfo = mainControlManagerFacade.LastConnectionError.ErrorInfoList.StatusErrorInfo[0];
                    }
                    appRequestResult.ConnectionResult = tempConnectionResult;
                }
                catch (SDKLibraryException exception)
                {
                    SDKTrace.Fatal(exception.Message, mfpLogInfo);
                    appRequestResult.Exception = exception;
                    appRequestResult.ConnectionResult = ConnectionResult.Nack;
                }
                catch (Exception exception)
                {
                    SDKTrace.Fatal(exception.Message, mfpLogInfo);
                    appRequestResult.ConnectionResult = ConnectionResult.Nack;
                    // Non-SDK failures are recorded as Nack with the inner exception attached.
                    appRequestResult.Exception = exception.InnerException;
                }
                if (setAccountMapConfigurationStateItem.CallBack != null)
                {
                    // コールバックの設定がされていた場合
                    bool isCompleted = false;
                    // Atomic increment, so that only one finishing item can report IsCompleted
                    // true.
                    int nowCount = Interlocked.Increment(ref m_RegistrationNowCount);
                    if (nowCount == m_RegistrationSumCount)
                    {
                        isCompleted = true;
                    }
                    CallCallBack(appRequestResult, setAccountMapConfigurationStateItem, ActionType.SetAccountMapConfiguration, isCompleted);
                }
                else
                {
                    // コールバックの設定がされていない場合
                    AddAppRequestResult(appRequestResult);
                }
            }
        }
        /// <summary>
        /// アカウント書誌情報 登録のスレッドエントリメソッド
        /// </summary>
        /// <param name="state"></param>
        private void SetAccountMapStart(object state)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_LogInfo);

            // Processes its list serially. Different lists may run at the same time on other
            // threads.
            List<SetAccountMapState> setAccountMapStateList = (List<SetAccountMapState>)state;
            foreach (SetAccountMapState setAccountMapStateItem in setAccountMapStateList)
            {
                AppRequestResult appRequestResult = new AppRequestResult();
                MFPLogInfo mfpLogInfo = null;
                try
                {
                    MainControlManagerFacade mainControlManagerFacade = CreateMainControlManagerFacade(setAccountMapStateItem.MfpInfo);
                    mfpLogInfo = new MFPLogInfo(mainControlManagerFacade, Assembly.GetExecutingAssembly().GetName().Name, setAccountMapStateItem.MfpInfo.IpAddress, (int)m_LogLevel, m_OutPutFolder, 10);

                    appRequestResult.MFPIpAddress = setAccountMapStateItem.MfpInfo.IpAddress;

                    // Sends the shared account map to this MFP, and Nack responses fall through to
                    // the status-error capture below.
                    ConnectionResult tempConnectionResult = mainControlManagerFacade.SetAccountMap(setAccountMapStateItem.AccountMapSetting);
                    if (tempConnectionResult == ConnectionResult.Nack)
                    {
                        appRequestResult.StatusErrorInfo = mainControlManagerFacade.LastConnectionError.ErrorInfoList.StatusErrorInfo[0];
                    }
                    appRequestResult.ConnectionResult = tempConnectionResult;
                }
                catch (SDKLibraryException exception)
                {
                    SDKTrace.Fatal(exception.Message, mfpLogInfo);
                    appRequestResult.Exception = exception;
                    appRequestResult.ConnectionResult = ConnectionResult.Nack;
                }
                catch (Exception exception)
                {
                    SDKTrace.Fatal(exception.Message, mfpLogInfo);
                    appRequestResult.ConnectionResult = ConnectionResult.Nack;
                    // Same handling as the other workers: the result is Nack and the inner
                    // exception is stored.
                    appRequestResult.Exception = exception.InnerException;
                }
                if (setAccountMapStateItem.CallBack != null)
                {
                    // コールバックの設定がされていた場合
                    bool isCompleted = false;
                    // Shares the counter and the completion threshold with the other three
                    // workers.
                    int nowCount = Interlocked.Increment(ref m_RegistrationNowCount);
                    if (nowCount == m_RegistrationSumCount)
                    {
                        isCompleted = true;
                    }
                    CallCallBack(appRequestResult, setAccountMapStateItem, ActionType.SetAccountMap, isCompleted);
                }
                else
                {
                    // コールバックの設定がされていない場合
                    AddAppRequestResult(appRequestResult);
                }
            }
        }

        /// <summary>
        /// MainControlManagerFacadeの作成
        /// </summary>
        /// <param name="mfpInfo">接続先MFP情報</param>
        /// <returns>MainControlManagerFacade</returns>
        private MainControlManagerFacade CreateMainControlManagerFacade(MfpInfo mfpInfo)
        {
            // Builds a facade bound to one MFP address. Each worker item calls this once, so
            // facades are never shared between threads.
            MainControlManagerFacade retInstance;
            retInstance = new MainControlManagerFacade(mfpInfo.IpAddress);
            // Applies the instance-wide log level and output folder before any device
            // communication is set up.
            retInstance.InitCommonLibrarySetting(m_LogLevel,m_OutPutFolder);
            // Device communication uses the instance's version type together with that MFP's port,
            // timeout, SSL flag, API credentials and device login.
            retInstance.InitDeviceCommunicationSetting(m_SetupFunctionVersionType, mfpInfo.OpenAPIPort, mfpInfo.OpenAPITimeout, mfpInfo.UseSsl, mfpInfo.OpenAPIUser, mfpInfo.OpenAPIPassword, mfpInfo.DeviceLoginUser, mfpInfo.DeviceLoginPassword);
            return retInstance;
        }

        #endregion

        #region MultiAppRequestのコールバック用関連処理
        /// <summary>
        /// 登録コールバック通知
        /// </summary>
        /// <param name="appRequestResult">アプリ登録結果</param>
        /// <param name="state"></param>
        /// <param name="actionType"></param>
        /// <param name="isCompleted"></param>
        private void CallCallBack(AppRequestResult appRequestResult, MultiAppRegisterState state, ActionType actionType, bool isCompleted)
        {
            SDKTrace.Trace("Call " + "CallBack(AppRequestResultEventHandler)" + " Method", m_LogInfo);
            // Builds a fresh event args object for each notification, so handlers on different
            // threads never share one instance.
            AppRequestResultEventArgs args = new AppRequestResultEventArgs();
            args.AppRequestResult = appRequestResult;
            args.IsCompleted = isCompleted;
            // ActionType lets one handler tell the four operations apart, and IsCompleted marks
            // the single notification that reached the expected total.
            args.ActionType = actionType;
            // EventHandler
            state.CallBack.Invoke(this, args);
        }

        /// <summary>
        /// アプリ登録結果の追加
        /// </summary>
        /// <param name="result"></param>
        private void AddAppRequestResult(AppRequestResult result)
        {
            // Used only on the no-callback path. Its appends are what the polling loops in the
            // public methods count.
            SDKTrace.Trace("Add " + "AppRequestResult" + " Method", m_LogInfo);

            // m_LockObject is static, so adds are serialized across every MultiAppRequest instance
            // and not just within this one.
            lock (m_LockObject)
            {
                // Every result is added here first. The polling loop counts this collection and
                // ignores the error collection.
                m_AppRequestResultCollection.Add(result);
                //　処理結果がNackの場合、アプリ登録失敗結果に追加する
                if (result.ConnectionResult == ConnectionResult.Nack)
                {
                    // Nack results are added to both collections, so the error collection is
                    // always a subset of the full one.
                    m_AppRequestErrorResultCollection.Add(result);
                }
            }
        }
        #endregion

        #region static フィールド
        /// <summary>ロック制御用のオブジェクト</summary>
        private static object m_LockObject = new object();
        #endregion

    }

    #region MfpInfoCollection
    ///<summary>
    /// MFP情報コレクション
    ///</summary>
    public class MfpInfoCollection : System.Collections.CollectionBase
    {
        #region Public Behavior
        /// <summary>
        /// Typed wrapper over CollectionBase that stores MfpInfo items in insertion order.
        /// </summary>
        public MfpInfoCollection()
        {
        }

        /// <summary>
        /// Returns the index the item was stored at, as given by the underlying list.
        /// </summary>
        public int Add(MfpInfo mfpInfo)
        {
            return List.Add(mfpInfo);
        }

        /// <summary>
        /// Removes the first stored occurrence of the given item, using the underlying list's
        /// equality rules.
        /// </summary>
        public void Remove(MfpInfo mfpInfo)
        {
            List.Remove(mfpInfo);
        }
        #endregion

        /// <summary>
        /// Typed indexer. The workers' list builders rely on [0] holding the MFP that runs on the
        /// caller's thread.
        /// </summary>
        public MfpInfo this[int index]
        {
            get
            {
                // Casts the stored object back to MfpInfo.
                return (MfpInfo)List[index];
            }

            set
            {
                // Replaces the item at an existing index through the underlying list.
                List[index] = value;
            }
        }

    }
    #endregion

    ///<summary>
    /// アプリ登録結果
    ///</summary>
    public class AppRequestResult
    {
        #region メンバ

        /// <summary>IPアドレス</summary>
        private string m_IpAddress;

        /// <summary>処理結果</summary>
        private ConnectionResult m_ConnectionResult;

        /// <summary>
        /// Holds the device's first status error. It is set only when the call returned Nack.
        /// </summary>
        private StatusErrorInfo m_StatusErrorInfo;

        /// <summary>例外情報</summary>
        private Exception m_Exception;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppRequestResult()
        {
        }

        #endregion

        #region プロパティ
        /// <summary>
        /// 処理結果
        /// </summary>
        public ConnectionResult ConnectionResult
        {
            // Nack for a device refusal or for any exception caught by the worker. Otherwise it is
            // whatever the facade returned.
            get { return this.m_ConnectionResult; }
            set { this.m_ConnectionResult = value; }
        }

        /// <summary>
        /// Filled only when the device answered Nack. It stays unset when the failure came from an
        /// exception.
        /// </summary>
        public StatusErrorInfo StatusErrorInfo
        {
            get { return this.m_StatusErrorInfo; }
            set { this.m_StatusErrorInfo = value; }
        }

        /// <summary>
        /// 例外情報
        /// </summary>
        public Exception Exception
        {
            // Holds the caught SDK exception, or the inner exception of any other exception.
            get { return this.m_Exception; }
            set { this.m_Exception = value; }
        }

        /// <summary>
        /// IPアドレス
        /// </summary>
        public string MFPIpAddress
        {
            // The MFP address, set after facade creation and before the device call.
            get { return this.m_IpAddress; }
            set { this.m_IpAddress = value; }
        }
        #endregion
    }
}
