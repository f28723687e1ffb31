using System;

namespace Norrator.License
{
    /// <summary>
    /// A licensed user entry: a named user or a number of users of a type.
    /// </summary>
    [Serializable()]
    public class User
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public int Amount { get; set; }
        public bool TimeLimited { get; set; }
        public int LimitDays { get; set; }
        public DateTime RegisterDate { get; set; }
    }
}
