using Norrator.Log;
using System;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;

namespace Norrator.Core.Services
{
    /// <summary>
    /// Управление сервисом TaskProcessService
    /// </summary>
    public class TaskProcessService
    {
        /// <summary>
        /// Controller shared by all callers; Status is cached until Refresh.
        /// </summary>
        private static readonly ServiceController ControllerObject = new ServiceController("TaskProcessService");

        /// <summary>
        /// Опрос статуса сервиса
        /// </summary>
        public static bool IsRunning()
        {
            // The logged status is the cached value from before Refresh.
            General.Debug($@"TaskProcessService -> IsRunning, status : {ControllerObject.Status}");
            ControllerObject.Refresh();

            // Pending and paused states count as not running.
            return ControllerObject.Status == ServiceControllerStatus.Running;
        }

        /// <summary>
        /// Опрос статуса сервиса
        /// </summary>
        public static bool IsStopped()
        {
            // The log text says IsRunning and shows the cached status.
            General.Debug($@"TaskProcessService -> IsRunning, status : {ControllerObject.Status}");
            ControllerObject.Refresh();

            return ControllerObject.Status == ServiceControllerStatus.Stopped;
        }

        /// <summary>
        /// Запуск сервиса в отдельном потоке
        /// </summary>
        public static void StartInThread()
        {
            // The thread is a foreground thread, so it keeps the process alive until the start
            // request returns.
            var thread = new Thread(StartThread) { Name = "Thread of TaskProcessService start" };
            thread.Start();
        }


        /// <summary>
        /// Код запуска TaskProcessService
        /// </summary>
        private static void StartThread()
        {
            // Exceptions on the start thread are logged rather than lost.
            try
            {
                ControllerObject.Refresh();
                // Paused leads to Continue; Running and the pending states are skipped so no
                // second request is issued.
                if (ControllerObject.Status == ServiceControllerStatus.Paused)
                    ControllerObject.Continue();
                else if (ControllerObject.Status != ServiceControllerStatus.Running && ControllerObject.Status != ServiceControllerStatus.StartPending && ControllerObject.Status != ServiceControllerStatus.ContinuePending)
                    ControllerObject.Start();
            }
            catch (Exception e)
            {
                var error = $@"Error : {e.Message}";
                General.Error(error);
            }
        }

        /// <summary>
        /// Запуск сервиса
        /// </summary>
        public static void Start()
        {
            // Same logic as StartThread without the catch, so failures reach the caller.
            ControllerObject.Refresh();
            if (ControllerObject.Status == ServiceControllerStatus.Paused)
                ControllerObject.Continue();
            else if (ControllerObject.Status != ServiceControllerStatus.Running && ControllerObject.Status != ServiceControllerStatus.StartPending && ControllerObject.Status != ServiceControllerStatus.ContinuePending)
                ControllerObject.Start();
        }

        /// <summary>
        /// Остановка сервиса
        /// </summary>
        public static void Stop()
        {
            // Stop is issued only from Running.
            ControllerObject.Refresh();
            if (ControllerObject.Status == ServiceControllerStatus.Running)
                ControllerObject.Stop();
        }

        /// <summary>
        /// Перезапуск сервиса в потоке
        /// </summary>
        /// <remarks>
        /// Сначала вызываем команду для остановки объекта, в цикле опрашиваем состояние
        /// После остановки объекта , 30 попыток, вызываем запуск сервиса , для перехода 
        /// в состояние "RUNNING".
        /// </remarks>
        private static void RestartThread()
        {
            // There is no re-entry guard, so concurrent restarts can interleave.
            try
            {
                // Stop returns at once, so the loop below waits for the Stopped state.
                Stop();

                ControllerObject.Refresh();

                // 30 polls of 500 ms, about 15 seconds; Start runs even if the service never
                // reaches Stopped.
                var count = 30;
                while (ControllerObject.Status != ServiceControllerStatus.Stopped && count > 0)
                {
                    General.Debug(@"TaskProcessService -> RestartThread - Ожидание остановки службы 0.5 sek.");
                    Thread.Sleep(500);
                    ControllerObject.Refresh();
                    count--;
                }

                // A service still in StopPending is not excluded by Start, so Start is attempted
                // and may throw; the catch hides that.
                Start();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Перезапуск сервиса в потоке
        /// </summary>
        /// <remarks>
        /// Сначала вызываем команду для остановки объекта, в цикле опрашиваем состояние
        /// После остановки объекта , 30 попыток, вызываем запуск сервиса , для перехода 
        /// в состояние "RUNNING".
        /// </remarks>
        public static void RestartInThread()
        {
            try
            {
                // Thread creation failures are swallowed.
                var thread = new Thread(RestartThread) { Name = "Thread of TaskProcessService restart" };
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
            try
            {
                // A command is sent only when the service is Running; otherwise it is silently
                // skipped and errors are logged.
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
