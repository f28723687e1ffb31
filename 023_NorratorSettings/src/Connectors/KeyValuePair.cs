/*
 * Holds three mutable strings (a key, a name and a value) as one object. The constructor sets all
 * three through the properties, and each property reads and writes its own private field with no
 * checks, so null or empty strings are stored as given.
 */
using System.Collections.Generic;
using bl = Norrator.Settings.Data;


namespace Norrator.Settings.Connectors
{
    public class KeyValuePair
    {
        private string key;

        private string name;

        private string value;

        public KeyValuePair(string Key, string Name, string Value)
        {
            this.Key =  Key;
            this.Name =  Name;
            this.Value =  Value;
        }

        public string Key
        {
            get
            {
                return this.key;
            }
            set
            {
                this.key = value;
            }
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

        public string Value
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
