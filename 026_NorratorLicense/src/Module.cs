/*
 * Holds one licensed module as a serializable record: name and title, time and execution limit
 * flags with their day and run counts, a register date, and a list of named options. The class
 * stores these values only, with no range checks, and nothing here enforces the limits.
 */
namespace Norrator.License
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class Module
    {
        private string name;
        private string title;
        private bool timeLimited;
        private int limitDays;
        private bool executeLimited;
        private DateTime registerDate;
        private int executeLimitNumber;
        private List<Option> options;

        /// <summary>
        /// A new module starts unlimited: both limit flags are false, both counts are zero, and
        /// RegisterDate is 1 January of year 1, which equals DateTime.MinValue. Options starts as
        /// an empty list so options can be added without a null check.
        /// </summary>
        public Module()
        {
            this.Name = null;
            this.Title = null;
            this.TimeLimited = false;
            this.LimitDays = 0;
            this.ExecuteLimited = false;
            this.RegisterDate = new DateTime(1, 1, 1);
            this.ExecuteLimitNumber = 0;
            this.Options = new List<Option>();
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                this.title = value;
            }
        }

        public bool TimeLimited
        {
            get
            {
                return this.timeLimited;
            }
            set
            {
                this.timeLimited = value;
            }
        }

        /// <summary>
        /// The number of days the time limit allows. Any int is accepted, including zero or
        /// negative values.
        /// </summary>
        public int LimitDays
        {
            get
            {
                return this.limitDays;
            }
            set
            {
                this.limitDays = value;
            }
        }

        public bool ExecuteLimited
        {
            get
            {
                return this.executeLimited;
            }
            set
            {
                this.executeLimited = value;
            }
        }

        public DateTime RegisterDate
        {
            get
            {
                return this.registerDate;
            }
            set
            {
                this.registerDate = value;
            }
        }

        /// <summary>
        /// The number of runs the execution limit allows. Like LimitDays, it is not range-checked.
        /// </summary>
        public int ExecuteLimitNumber
        {
            get
            {
                return this.executeLimitNumber;
            }
            set
            {
                this.executeLimitNumber = value;
            }
        }

        /// <summary>
        /// The setter accepts any list, including null, and replaces the one created by the
        /// constructor.
        /// </summary>
        public List<Option> Options
        {
            get
            {
                return this.options;
            }
            set
            {
                this.options = value;
            }
        }

        /// <summary>
        /// One named option value of a module. Value is typed object, so the caller decides what
        /// type each option holds.
        /// </summary>
        [Serializable]
        public class Option
        {
            private string name;
            private object value;

            // The licence storage serializes to XML, which builds an Option through a parameterless constructor.
            private Option()
            {
            }

            /// <summary>
            /// Public constructor for building options in code; the name is stored without any
            /// check.
            /// </summary>
            public Option(string name, object value)
            {
                this.Name = name;
                this.Value = value;
            }

            public string Name
            {
                get
                {
                    return this.name;
                }
                set
                {
                    this.name = value;
                }
            }

            public object Value
            {
                get
                {
                    return this.value;
                }
                set
                {
                    this.value = value;
                }
            }
        }
    }
}
