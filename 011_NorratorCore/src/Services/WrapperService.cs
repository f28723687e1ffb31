using System;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;
using Norrator.Log;

namespace Norrator.Core.Services
{
    /// <summary>
    /// Управление сервисом Norrator_WrapperService
    /// </summary>
    public class WrapperService
    {
        /// <summary>
        /// The service name here is Norrator_Wrapper, not the Norrator_WrapperService used in names
        /// and logs; the controller is shared and needs Refresh before each Status read.
        /// </summary>
        private static readonly ServiceController ControllerObject = new ServiceController("Norrator_Wrapper");

        /// <summary>
        /// Опрос статуса сервиса
        /// </summary>
        public static bool IsRunning()
        {
            // Logs the cached status, read before Refresh.
            General.Debug($@"Norrator WrapperService -> IsRunning, status : {ControllerObject.Status}");
            ControllerObject.Refresh();

            return ControllerObject.Status == ServiceControllerStatus.Running;
        }

        /// <summary>
        /// Запуск сервиса в отдельном потоке
        /// </summary>
        public static void StartInThread()
        {
            // Foreground thread, so it keeps the process alive until the start request returns.
            var thread = new Thread(StartThread) { Name = "Thread of Norrator_WrapperService start" };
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
                // Thread start failures are swallowed.
                var thread = new Thread(RestartThread) { Name = "Thread of Norrator_WrapperService restart" };
                thread.Start();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Код запуска Norrator_WrapperService
        /// </summary>
        public static void StartThread()
        {
            try
            {
                ControllerObject.Refresh();
                // Paused is continued; Running and the pending states are left alone so no
                // duplicate request is sent.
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
                // Errors on the start thread are only logged.
                var error = $@"Error : {e.Message}";
                General.Error(error);
            }
        }

        /// <summary>
        /// Запуск сервиса
        /// </summary>
        public static void Start()
        {
            // Same logic as StartThread with exceptions propagated to the caller.
            ControllerObject.Refresh();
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
            // Stop is issued only from Running.
            ControllerObject.Refresh();
            if (ControllerObject.Status == ServiceControllerStatus.Running)
                ControllerObject.Stop();
        }

        /// <summary>
        /// Код перезапуска Norrator_WrapperService
        /// </summary>
        private static void RestartThread()
        {
            // Concurrent restarts are not prevented.
            try
            {
                // Skipped entirely when Checks reports that the service is absent.
                if (Checks.WrapperServiceExists)
                {
                    Stop();

                    ControllerObject.Refresh();

                    // 30 polls of 500 ms, about 15 seconds, before Start is attempted regardless
                    // of status.
                    var count = 30;
                    while (ControllerObject.Status != ServiceControllerStatus.Stopped && count > 0)
                    {
                        General.Debug(@"WrapperService -> RestartThread - Ожидание остановки службы 0.5 сек.");
                        Thread.Sleep(500);
                        ControllerObject.Refresh();
                        count--;
                    }

                    // A StopPending service makes Start attempt a start that may throw; the catch
                    // hides it.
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
                // Sent only to a Running service; all errors are ignored.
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
