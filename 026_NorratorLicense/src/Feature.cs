/*
 * Holds a licensed feature's name and its time-limit fields: a flag, a number of days and a
 * registration date.
 */
using System;

namespace Norrator.License
{
    /// <summary>
    /// A licensed feature.
    /// </summary>
    [Serializable()]
    public class Feature
    {
        public string Name { get; set; }
        public bool TimeLimited { get; set; }
        public int LimitDays { get; set; }
        public DateTime RegisterDate { get; set; }
    }
}
