/*
 * Manages the Windows service Norrator_SolvimexService with a single static ServiceController that
 * every method reads after a Refresh. IsRunning reports the current state. Start resumes a paused
 * service or starts a stopped one, and Stop acts only on a running one. StartInThread and
 * RestartInThread hand the same work to a new thread and catch its errors there. RestartThread
 * chains Stop, a polling wait of up to 15 s and Start, and acts only when
 * Checks.SolvimexServiceExists is true. SendCommand passes an integer control code through only
 * while the service is running.
 */
using System;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;
using Norrator.Log;

namespace Norrator.Core.Services
{
    /// <summary>
    /// Управление сервисом Norrator_SolvimexService
    /// </summary>
    public class SolvimexService
    {
        /// <summary>
        /// One instance serves all callers and threads; Status keeps the value from the last
        /// Refresh, which is why each method refreshes before it reads.
        /// </summary>
        private static readonly ServiceController ControllerObject = new ServiceController("Norrator_SolvimexService");

        /// <summary>
        /// Опрос статуса сервиса
        /// </summary>
        public static bool IsRunning()
        {
            General.Debug($@"Norrator IndexingService -> IsRunning, status : {ControllerObject.Status}");
            // The debug line prints the status cached before this Refresh; only the comparison
            // below sees the fresh state.
            ControllerObject.Refresh();

            return ControllerObject.Status == ServiceControllerStatus.Running;
        }

        /// <summary>
        /// Запуск сервиса в отдельном потоке
        /// </summary>
        public static void StartInThread()
        {
            // The thread name refers to Norrator_IndexingModuleService, although this controller
            // targets Norrator_SolvimexService.
            var thread = new Thread(StartThread) { Name = "Thread of Norrator_IndexingModuleService start" };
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
                var thread = new Thread(RestartThread) { Name = "Thread of Norrator_SolvimexService restart" };
                // Only a failure to create or start the thread reaches this catch; errors inside
                // the restart itself are swallowed in RestartThread.
                thread.Start();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Код запуска Norrator_SolvimexService
        /// </summary>
        public static void StartThread()
        {
            try
            {
                ControllerObject.Refresh();
                // Resume wins over start for a Paused service; Running, StartPending and
                // ContinuePending need no action, so the call does nothing for a service already
                // up or coming up.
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
                // Runs on the worker thread, so the log entry is the only record of the failure.
                General.Error(error);
            }
        }

        /// <summary>
        /// Запуск сервиса
        /// </summary>
        public static void Start()
        {
            ControllerObject.Refresh();
            // Unlike StartThread there is no catch here, so a refused Start or Continue throws to
            // the caller.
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
            // A Paused, pending or stopped service is left as it is.
            if (ControllerObject.Status == ServiceControllerStatus.Running)
                ControllerObject.Stop();
        }

        /// <summary>
        /// Код перезапуска Norrator_SolvimexService
        /// </summary>
        private static void RestartThread()
        {
            try
            {
                if (Checks.SolvimexServiceExists)
                {
                    Stop();

                    ControllerObject.Refresh();

                    // The 30 polls at 500 ms give up after about 15 s; Start is called either way,
                    // and when the service never stopped it finds Running or StopPending, doing
                    // nothing or throwing into the empty catch.
                    var count = 30;
                    while (ControllerObject.Status != ServiceControllerStatus.Stopped && count > 0)
                    {
                        General.Debug(@"SolvimexService -> RestartThread - Ожидание остановки службы 0.5 сек.");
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
                // A command sent to a service that is not Running is silently lost, as is any
                // exception from ExecuteCommand.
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
