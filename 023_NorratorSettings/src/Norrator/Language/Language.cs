/*
 * A plain holder that pairs a display name and a string value with a CultureInfo, each exposed as
 * a read-write property over a private field.
 */
using System.Globalization;

namespace Norrator.Language
{
    public class Language
    {
        private string _Name;
        private string _Value;
        private CultureInfo _Culture;

        /// <summary>
        /// Stores the arguments as given, with no checks, so a null name, value or culture is
        /// accepted.
        /// </summary>
        public Language(string name, string value, CultureInfo culture)
        {
            Name = name;
            Value = value;
            Culture = culture;
        }

        public string Name
        {
            get
            {
                return _Name;
            }

            set
            {
                _Name = value;
            }
        }

        public string Value
        {
            get
            {
                return _Value;
            }

            set
            {
                _Value = value;
            }
        }

        public CultureInfo Culture
        {
            get
            {
                return _Culture;
            }

            set
            {
                _Culture = value;
            }
        }
    }
}
