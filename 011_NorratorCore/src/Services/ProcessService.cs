using System;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;
using Norrator.Log;

namespace Norrator.Core.Services
{
    /// <summary>
    ///     Управление сервисом NorraTorService
    /// </summary>
    public class ProcessService
    {
        /// <summary>
        /// One controller instance is shared by every caller and thread of this class; each method
        /// calls Refresh before reading Status because the controller caches the last value it
        /// read.
        /// </summary>
        private static readonly ServiceController ControllerObject = new ServiceController(@"NorraTorService");
        /// <summary>
        /// Set while a restart runs so a second RestartInThread call returns at once instead of
        /// stopping and starting the service again; it is a plain static field with no lock or
        /// volatile.
        /// </summary>
        private static bool Restart = false;

        /// <summary>
        ///     Опрос статуса сервиса
        /// </summary>
        public static bool IsRunning()
        {
            // Status is logged before Refresh, so the logged value can be older than the one
            // returned.
            General.Debug($@"Norrator ProcessService -> IsRunning, status : {ControllerObject.Status}");
            ControllerObject.Refresh();

            // Only Running counts; StartPending, ContinuePending and Paused all return false.
            return ControllerObject.Status == ServiceControllerStatus.Running;
        }

        /// <summary>
        ///     Опрос статуса сервиса
        /// </summary>
        public static bool IsStopped()
        {
            // Logs the cached status under the IsRunning label, before Refresh.
            General.Debug($@"Norrator ProcessService -> IsRunning, status : {ControllerObject.Status}");
            ControllerObject.Refresh();

            return ControllerObject.Status == ServiceControllerStatus.Stopped;
        }

        /// <summary>
        ///     Запуск сервиса в отдельном потоке
        /// </summary>
        public static void StartInThread()
        {
            // The thread is not a background thread, so the process does not exit while a start is
            // still in progress.
            var thread = new Thread(StartThread) {Name = @"Thread of NorraTorService start"};
            thread.Start();
        }

        /// <summary>
        ///     Код запуска NorraTorService
        /// </summary>
        private static void StartThread()
        {
            // Exceptions from the start thread are logged here, since nothing else would observe
            // them on this thread.
            try
            {
                ControllerObject.Refresh();
                // A paused service is resumed rather than started, and the pending states are
                // skipped so a second request is not sent while one is already in progress.
                if (ControllerObject.Status == ServiceControllerStatus.Paused)
                    ControllerObject.Continue();
                else if (ControllerObject.Status != ServiceControllerStatus.Running
                      && ControllerObject.Status != ServiceControllerStatus.StartPending
                      && ControllerObject.Status != ServiceControllerStatus.ContinuePending)
                    ControllerObject.Start();
            }
            catch (Exception e)
            {
                var error = $@"Error : {e.Message}";
                General.Error(error);
            }
        }

        /// <summary>
        ///     Запуск сервиса
        /// </summary>
        public static void Start()
        {
            // Same decision as StartThread, but exceptions reach the caller.
            ControllerObject.Refresh();
            if (ControllerObject.Status == ServiceControllerStatus.Paused)
                ControllerObject.Continue();
            else if (ControllerObject.Status != ServiceControllerStatus.Running
                  && ControllerObject.Status != ServiceControllerStatus.StartPending
                  && ControllerObject.Status != ServiceControllerStatus.ContinuePending)
                ControllerObject.Start();
        }

        /// <summary>
        ///     Остановка сервиса
        /// </summary>
        public static void Stop()
        {
            // Only Running is stopped; Paused and pending states are left as they are.
            ControllerObject.Refresh();
            if (ControllerObject.Status == ServiceControllerStatus.Running)
                ControllerObject.Stop();
        }

        /// <summary>
        ///     Перезапуск сервиса в потоке
        /// </summary>
        /// <remarks>
        ///     Сначала вызываем команду для остановки объекта, в цикле опрашиваем состояние
        ///     После остановки объекта , 30 попыток, вызываем запуск сервиса , для перехода
        ///     в состояние "RUNNING".
        /// </remarks>
        private static void RestartThread()
        {
            // Guard against overlapping restarts; the check and the set are separate steps, so two
            // threads can still pass together.
            if (Restart)
                return;

            Restart = true;

            try
            {
                // Stop does not wait, so the loop below polls until the service reports Stopped.
                Stop();

                ControllerObject.Refresh();

                // 30 polls of 500 ms give a wait of about 15 seconds; after that Start is called
                // whatever the status is.
                var count = 30;
                while (ControllerObject.Status != ServiceControllerStatus.Stopped && count > 0)
                {
                    General.Debug(@"ProcessService -> RestartThread - Ожидание остановки службы 0.5 sek.");
                    Thread.Sleep(500);
                    ControllerObject.Refresh();
                    count--;
                }

                // If the service is still StopPending here, Start skips the start branch because
                // that status is not excluded, and Start may throw.
                Start();
            }
            catch
            {
                // ignored
            }

            // Runs after the try/catch as well, so a failed restart still clears the flag.
            Restart = false;
        }

        /// <summary>
        ///     Перезапуск сервиса в потоке
        /// </summary>
        /// <remarks>
        ///     Сначала вызываем команду для остановки объекта, в цикле опрашиваем состояние
        ///     После остановки объекта , 30 попыток, вызываем запуск сервиса , для перехода
        ///     в состояние "RUNNING".
        /// </remarks>
        public static void RestartInThread()
        {
            try
            {
                // Starting the thread is wrapped so that a failure to create it is swallowed
                // without telling the caller.
                var thread = new Thread(RestartThread) {Name = @"Thread of NorraTorService restart"};
                thread.Start();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        ///     Отправка комманды "Command" сервису
        /// </summary>
        /// <param name="command">
        ///     <ul>
        ///         <li>
        ///             <strong>clos_1</strong>
        ///             <para>
        ///                 Остановка потока TaskProcessService
        ///             </para>
        ///         </li>
        ///         <li>
        ///             <strong>Reset_2</strong>
        ///             <para>
        ///                 Остановка потока TaskProcessService и вернуться к restore
        ///             </para>
        ///         </li>
        ///         <li>
        ///             <strong>CloseAll_3</strong>
        ///             <para>
        ///                 Остановка потока TaskProcessService, закрываются текущие документы,
        ///                 ожидание обработки остальных документов на задании
        ///             </para>
        ///         </li>
        ///         <li>
        ///             <strong>CloseAllWithScanItem_5</strong>
        ///             <para>
        ///                 Остановка потока TaskProcessService и распознавание текщих и уже отсканированных
        ///                 документов в папках \TEMP и \INPUT, ожидание обработки остальных документов на задании
        ///             </para>
        ///         </li>
        ///         <li>
        ///             <strong>Cancel_6</strong>
        ///             <para>
        ///                 Сброс, отмена всех заданий на сервисе
        ///             </para>
        ///         </li>
        ///         <li>
        ///             <strong>Abort_7</strong>
        ///             <para>
        ///                 Завершение сервиса через метод Kill
        ///             </para>
        ///         </li>
        ///     </ul>
        /// </param>
        public static void SendCommand(int command)
        {
            // A command is sent only to a running service; in any other state the call does
            // nothing and reports nothing.
            try
            {
                ControllerObject.Refresh();
                if (ControllerObject.Status == ServiceControllerStatus.Running)
                    ControllerObject.ExecuteCommand(command);
            }
            catch (Exception e)
            {
                var error = $@"Error : {e.Message}";
                General.Error(error);
            }
        }
    }
}
