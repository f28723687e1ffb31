/*
 * Operates the Windows service Norrator_XeroxService through one static ServiceController shared
 * by all methods. Every method refreshes the cached status before acting on it. Start, Stop and
 * IsRunning run synchronously on the caller's thread. StartInThread and RestartInThread push
 * starting or restarting onto a fresh thread so the caller does not block. The restart stops a
 * running service, polls up to 30 times at 500 ms for Stopped, and then starts or resumes it, but
 * only when Checks.XeroxServiceExists is true.
 */
using System;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;
using Norrator.Log;

namespace Norrator.Core.Services
{
    /// <summary>
    /// Управление сервисом Norrator_XeroxService
    /// </summary>
    public class XeroxService
    {
        /// <summary>
        /// Lives for the whole process; Status is cached until the next Refresh, and concurrent
        /// threads from StartInThread and RestartInThread all use this same object.
        /// </summary>
        private static readonly ServiceController ControllerObject = new ServiceController("Norrator_XeroxService");

        /// <summary>
        /// Опрос статуса сервиса
        /// </summary>
        public static bool IsRunning()
        {
            General.Debug($@"Norrator XeroxService -> IsRunning, status : {ControllerObject.Status}");
            // The logged value is read before this Refresh, so it may lag behind the result
            // returned.
            ControllerObject.Refresh();

            return ControllerObject.Status == ServiceControllerStatus.Running;
        }

        /// <summary>
        /// Запуск сервиса в отдельном потоке
        /// </summary>
        public static void StartInThread()
        {
            var thread = new Thread(StartThread) { Name = "Thread of Norrator_XeroxService start" };
            // The method returns at once; the start itself and its error logging happen on the new
            // thread.
            thread.Start();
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
                var thread = new Thread(RestartThread) { Name = "Thread of Norrator_XeroxService restart" };
                // Only thread creation or start errors land in this catch; RestartThread handles
                // its own.
                thread.Start();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Код запуска Norrator_XeroxService
        /// </summary>
        public static void StartThread()
        {
            try
            {
                ControllerObject.Refresh();
                // Paused leads to Continue; Running and the two pending states lead to nothing;
                // every other state leads to Start, and any exception it throws is logged instead
                // of rethrown.
                if (ControllerObject.Status == ServiceControllerStatus.Paused)
                    ControllerObject.Continue();
                else if (
                    ControllerObject.Status != ServiceControllerStatus.Running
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
        /// Запуск сервиса
        /// </summary>
        public static void Start()
        {
            ControllerObject.Refresh();
            // Same decision as StartThread but without a catch, so exceptions propagate to the
            // caller.
            if (ControllerObject.Status == ServiceControllerStatus.Paused)
                ControllerObject.Continue();
            else if (ControllerObject.Status != ServiceControllerStatus.Running
                  && ControllerObject.Status != ServiceControllerStatus.StartPending
                  && ControllerObject.Status != ServiceControllerStatus.ContinuePending)
                ControllerObject.Start();
        }

        /// <summary>
        /// Остановка сервиса
        /// </summary>
        public static void Stop()
        {
            ControllerObject.Refresh();
            // Only Running triggers Stop; Paused or pending states are ignored.
            if (ControllerObject.Status == ServiceControllerStatus.Running)
                ControllerObject.Stop();
        }

        /// <summary>
        /// Код перезапуска Norrator_XeroxService
        /// </summary>
        private static void RestartThread()
        {
            try
            {
                if (Checks.XeroxServiceExists)
                {
                    Stop();

                    ControllerObject.Refresh();

                    // With 30 polls of 500 ms the wait ends after about 15 s at most; a service
                    // left Paused by Stop waits the full time, after which Start resumes it.
                    var count = 30;
                    while (ControllerObject.Status != ServiceControllerStatus.Stopped && count > 0)
                    {
                        General.Debug(@"XeroxService -> RestartThread - Ожидание остановки службы 0.5 сек.");
                        Thread.Sleep(500);
                        ControllerObject.Refresh();
                        count--;
                    }

                    Start();
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Отправка комманды "Command" сервису
        /// </summary>
        public static void SendCommand(int command)
        {
            try
            {
                ControllerObject.Refresh();
                // Delivery is attempted only in the Running state, and exceptions are discarded,
                // so no failure reaches the caller or the log.
                if (ControllerObject.Status == ServiceControllerStatus.Running)
                    ControllerObject.ExecuteCommand(command);
            }
            catch
            {
                // ignored
            }
        }
    }
}
