using System;

namespace Norrator.License
{
    /// <summary>
    /// A licensed cluster entry (for example processing nodes) with its amount.
    /// </summary>
    [Serializable()]
    public class Cluster
    {
        public string Type { get; set; }
        public int Amount { get; set; }
        public bool TimeLimited { get; set; }
        public int LimitDays { get; set; }
        public DateTime RegisterDate { get; set; }
    }
}
