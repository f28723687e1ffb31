using System;

namespace Norrator.Core.Events
{
    /// <summary>
    /// Class that represents a event for logging purpose
    /// </summary>
    public class Event
    {
        private Source source;

        /// <summary>
        /// Gets or sets the source.
        /// </summary>
        /// <value>
        /// The source.
        /// </value>
        public Source Source { get { return source; } set { source = value; } }

        private Type type;

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public Type Type { get { return type; } set { type = value; } }

        private string time;

        /// <summary>
        /// Gets or sets the time.
        /// </summary>
        /// <value>
        /// The time.
        /// </value>
        public string Time { get { return time; } set { time = value; } }

        private string message;

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        public string Message { get { return message; } set { message = value; } }
    }
}
