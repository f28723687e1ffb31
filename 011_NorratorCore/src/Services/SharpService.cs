/*
 * Controls the Windows service SharpService through one shared ServiceController: it checks
 * whether the service runs, starts or resumes it, stops it, restarts it and sends it custom
 * control codes. Each action calls Refresh first, because the controller caches Status and would
 * otherwise act on an old state. Start and Stop run on the caller's thread and let exceptions
 * reach the caller. StartInThread and RestartInThread run the same steps on a new thread, whose
 * catch blocks keep errors away from the caller. A restart is Stop, then a bounded wait for
 * Stopped, then Start.
 */
using Norrator.Log;
using System;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;

namespace Norrator.Core.Services
{
    /// <summary>
    /// Управление сервисом SharpService
    /// </summary>
    public class SharpService
    {
        /// <summary>
        /// Created once, on first use of the class, and shared by every method and thread here; its
        /// Status is a snapshot that changes only when Refresh is called.
        /// </summary>
        private static readonly ServiceController ControllerObject = new ServiceController("SharpService");

        /// <summary>
        /// Опрос статуса сервиса
        /// </summary>
        public static bool IsRunning()
        {
            // The status is logged before Refresh, so the log shows the last cached value while
            // the return value uses the fresh one.
            General.Debug($@"Norrator SharpService -> IsRunning, status : {ControllerObject.Status}");
            ControllerObject.Refresh();

            return ControllerObject.Status == ServiceControllerStatus.Running;
        }

        /// <summary>
        /// Запуск сервиса в отдельном потоке
        /// </summary>
        public static void StartInThread()
        {
            var thread = new Thread(StartThread) { Name = "Thread of SharpService start" };
            // The caller gets no handle to the thread, so a failure shows up only in the error log
            // written by StartThread.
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
                var thread = new Thread(RestartThread) { Name = "Thread of SharpService restart" };
                thread.Start();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Код запуска SharpService
        /// </summary>
        public static void StartThread()
        {
            try
            {
                ControllerObject.Refresh();
                // A paused service is resumed instead of started, and Running or a pending start
                // or continue is left alone, so repeated calls send no second request; Stopped or
                // StopPending falls through to Start, and any refusal is logged below.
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
            if (ControllerObject.Status == ServiceControllerStatus.Paused)
                ControllerObject.Continue();
            else
                if (ControllerObject.Status != ServiceControllerStatus.Running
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
            if (ControllerObject.Status == ServiceControllerStatus.Running)
                ControllerObject.Stop();
        }

        /// <summary>
        /// Код перезапуска SharpService
        /// </summary>
        private static void RestartThread()
        {
            try
            {
                if (Checks.SharpServiceExists)
                {
                    Stop();

                    ControllerObject.Refresh();

                    // Waits at most 30 polls of 500 ms, about 15 s; because Stop acts only on
                    // Running, a Paused service stays Paused for the whole wait and Start then
                    // resumes it with Continue.
                    var count = 30;
                    while (ControllerObject.Status != ServiceControllerStatus.Stopped && count > 0)
                    {
                        General.Debug(@"JalrovikService -> RestartThread - Ожидание остановки службы 0.5 сек.");
                        Thread.Sleep(500);
                        ControllerObject.Refresh();
                        count--;
                    }

                    // Runs even if Stopped was never reached; an exception from it is dropped by
                    // the empty catch.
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
                // The code is sent only while the service runs; in any other state it is dropped,
                // and errors are swallowed, so callers cannot tell whether it arrived.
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
