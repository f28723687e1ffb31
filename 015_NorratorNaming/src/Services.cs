namespace Norrator.Naming
{
    /// <summary>
    /// All names of the application Windows services.
    /// </summary>
    public class Services
    {
        /// <summary>
        /// The name of the task process service.
        /// </summary>
        public const string TaskProcessingServiceName = "SS4TaskProcess";

        /// <summary>
        /// The display name of the task process service.
        /// </summary>
        public const string TaskProcessingServiceDisplayName = Application.ApplicationName + " Task Process Service";

        /// <summary>
        /// The name of the process service.
        /// </summary>
        public const string ProcessingServiceName = "SS4Process";

        /// <summary>
        /// The display name of the process service.
        /// </summary>
        public const string ProcessingServiceDisplayName = Application.ApplicationName + " Process Service";

        /// <summary>
        /// The name of the web service.
        /// </summary>
        public const string NetworkServiceName = "SS4Network";

        /// <summary>
        /// The display name of the web service.
        /// </summary>
        public const string NetworkServiceDisplayName = Application.ApplicationName + " Network Service";

        /// <summary>
        /// The name of the web server service.
        /// </summary>
        public const string WebServerServiceName = "SS4WebServer";

        /// <summary>
        /// The display name of the web server service.
        /// </summary>
        public const string WebServerServiceDisplayName = Application.ApplicationName + " Web Server Service";

        /// <summary>
        /// The name of the open api service.
        /// </summary>
        public const string OpenApiServiceName = "SS4OAService";

        /// <summary>
        /// The display name of the open api service.
        /// </summary>
        public const string OpenApiServiceDisplayName = Application.ApplicationName + " Open API Service";

        /// <summary>
        /// The name of the solvimex service.
        /// </summary>
        public const string SolvimexServiceName = "SS4SolvimexService";

        /// <summary>
        /// The display name of the solvimex service.
        /// </summary>
        public const string SolvimexServiceDisplayName = Application.ApplicationName + " Solvimex Service";

        /// <summary>
        /// The name of the xerox service.
        /// </summary>
        public const string XeroxServiceName = "SS4XeroxService";

        /// <summary>
        /// The display name of the xerox service.
        /// </summary>
        public const string XeroxServiceDisplayName = Application.ApplicationName + " Xerox Service";

        /// <summary>
        /// The name of the sharp service.
        /// </summary>
        public const string SharpServiceName = "SS4SharpService";

        /// <summary>
        /// The display name of the sharp service.
        /// </summary>
        public const string SharpServiceDisplayName = Application.ApplicationName + " Sharp Service";

        /// <summary>
        /// The name of the jalrovik service.
        /// </summary>
        public const string JalrovikServiceName = "SS4JalrovikService";

        /// <summary>
        /// The display name of the jalrovik service.
        /// </summary>
        public const string JalrovikServiceDisplayName = Application.ApplicationName + " Jalrovik Service";

        /// <summary>
        /// The name of the lexmark service.
        /// </summary>
        public const string LexmarkServiceName = "SS4LexmarkService";

        /// <summary>
        /// The display name of the lexmark service.
        /// </summary>
        public const string LexmarkServiceDisplayName = Application.ApplicationName + " Lexmark Service";

        /// <summary>
        /// The name of the wrapper service.
        /// </summary>
        public const string WrapperServiceName = "SS4MultiClientService";

        /// <summary>
        /// The name of the network web service.
        /// </summary>
        public const string NetworkWebServiceName = "SS4NetworkWeb";

        /// <summary>
        /// The display name of the network web service.
        /// </summary>
        public const string NetworkWebServiceDisplayName = Application.ApplicationName + " Network Web Service";

        /// <summary>
        /// The name of the indexing service.
        /// </summary>
        public const string IndexingServiceName = "SS4Indexing";

        /// <summary>
        /// The display name of the indexing service.
        /// </summary>
        public const string IndexingServiceDisplayName = Application.ApplicationName + " Indexing Service";
    }
}
