namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>
    /// Log output types of an SDK log line; the numbers are those of
    /// DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.
    /// </summary>
    public enum LogLevel
    {
        /// <summary>Operational information ("O")</summary>
        All = 0,
        /// <summary>OpenAPI message ("M")</summary>
        Message = 2,
        /// <summary>Fatal ("F")</summary>
        Fatal = 3,
        /// <summary>Error ("E")</summary>
        Error = 4,
        /// <summary>Warn ("W")</summary>
        Warn = 5,
        /// <summary>Info ("I")</summary>
        Info = 6,
        /// <summary>Debug ("D")</summary>
        Debug = 7,
        /// <summary>Trace ("T")</summary>
        Trace = 8,
        /// <summary>Detail ("N")</summary>
        Detail = 9,
        /// <summary>No password masking ("A")</summary>
        Assert = 100,
    }
}
