using System;

namespace Norrator.License
{
    /// <summary>
    /// A licensed client type with its number of seats.
    /// </summary>
    [Serializable()]
    public class Client
    {
        public string Type { get; set; }
        public string Title { get; set; }
        public string Title2 { get; set; }
        public int Amount { get; set; }
        public bool TimeLimited { get; set; }
        public int LimitDays { get; set; }
        public DateTime RegisterDate { get; set; }
    }
}
