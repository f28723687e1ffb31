using System;

namespace Norrator.License
{
    /// <summary>
    /// A licensed end connector. The connector id is kept as a string, the form 011's Front
    /// compares it in.
    /// </summary>
    [Serializable()]
    public class EndConnector
    {
        public string Name { get; set; }
        public string Guid { get; set; }
        public bool TimeLimited { get; set; }
        public int LimitDays { get; set; }
        public DateTime RegisterDate { get; set; }
    }
}
