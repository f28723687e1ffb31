namespace Norrator.Core.Services
{
    /// <summary>
    /// Обработчик сервисов
    /// </summary>
    public class Services
    {
        /// <summary>
        /// Проверка состояния сервиса NorraTorService
        /// </summary>
        /// <remarks>
        /// Objects help for work with System.ServiceProcess.ServiceController
        /// </remarks>
        /// <returns>
        /// Состояние сервиса
        /// </returns>
        public static Status CheckStatus()
        {
            // Combines two services into one value: both up gives Running, only one down gives
            // ProcessStopped or NetworkStopped, both down gives Stopped.
            var n = NetworkService.IsRunning();
            var p = ProcessService.IsRunning();

            // Example: network running and process stopped gives ProcessStopped.
            if (n && p) return Status.Running;
            if (n && !p) return Status.ProcessStopped;
            // Reached only when the network service is down, so p alone picks NetworkStopped or
            // Stopped.
            return p ? Status.NetworkStopped : Status.Stopped;
        }

        /// <summary>
        /// Проверка состояния сервиса TaskProcessService
        /// </summary>
        /// <returns>
        /// Состояние сервиса
        /// </returns>
        public static Status CheckProcessTaskStatus()
        {
            // Anything other than Running, including pending and paused states, is reported as
            // Stopped.
            var s = TaskProcessService.IsRunning();

            if (s) return Status.Running;
            return Status.Stopped;
        }

        /// <summary>
        /// Проверка состояния сервиса Norrator_NetworkWebService
        /// </summary>
        /// <returns>
        /// Состояние сервиса
        /// </returns>
        public static Status CheckNetworkWebStatus()
        {
            // Any state other than Running maps to Stopped.
            var s = NetworkWebService.IsRunning();

            if (s) return Status.Running;
            return Status.Stopped;
        }

        /// <summary>
        /// Проверка состояния сервиса Norrator_IndexingModuleService
        /// </summary>
        /// <returns>
        /// Состояние сервиса
        /// </returns>
        public static Status CheckIndexingStatus()
        {
            // Any state other than Running maps to Stopped.
            var s = IndexingService.IsRunning();

            if (s) return Status.Running;
            return Status.Stopped;
        }

        /// <summary>
        /// Проверка состояния сервиса Norrator_JalrovikService
        /// </summary>
        /// <returns>
        /// Состояние сервиса
        /// </returns>
        public static Status CheckJalrovikStatus()
        {
            // Any state other than Running maps to Stopped.
            var s = JalrovikService.IsRunning();

            if (s) return Status.Running;
            return Status.Stopped;
        }

        /// <summary>
        /// Проверка состояния сервиса OpenApi
        /// </summary>
        /// <returns>
        /// Состояние сервиса
        /// </returns>
        public static Status CheckOpenApiStatus()
        {
            // Any state other than Running maps to Stopped.
            var s = OpenAPIService.IsRunning();

            if (s) return Status.Running;
            return Status.Stopped;
        }

        /// <summary>
        /// Проверка состояния сервиса SharpService
        /// </summary>
        /// <returns>
        /// Состояние сервиса
        /// </returns>
        public static Status CheckSharpStatus()
        {
            // Any state other than Running maps to Stopped.
            var s = SharpService.IsRunning();

            if (s) return Status.Running;
            return Status.Stopped;
        }

        /// <summary>
        /// Проверка состояния сервиса Norrator_SolvimexService
        /// </summary>
        /// <returns>
        /// Состояние сервиса
        /// </returns>
        public static Status CheckSolvimexStatus()
        {
            // Any state other than Running maps to Stopped.
            var s = SolvimexService.IsRunning();

            if (s) return Status.Running;
            return Status.Stopped;
        }

        /// <summary>
        /// Проверка состояния сервиса Norrator_XeroxService
        /// </summary>
        /// <returns>
        /// Состояние сервиса
        /// </returns>
        public static Status CheckXeroxStatus()
        {
            // Any state other than Running maps to Stopped.
            var s = XeroxService.IsRunning();

            if (s) return Status.Running;
            return Status.Stopped;
        }
    }
}
