/*
 * Event data that carries one text message, set by the constructor and replaceable afterwards
 * through Message.
 */
namespace Norrator.License
{
    using System;

    public class LogEvent : EventArgs
    {
        private string message;

        public LogEvent(string message)
        {
            this.Message = message;
        }

        public string Message
        {
            get
            {
                return this.message;
            }
            set
            {
                this.message = value;
            }
        }
    }
}
