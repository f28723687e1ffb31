using System;

using TiBran_Framework;
using Norrator.Log;
using Norrator.Settings.Verification;

namespace Norrator.Settings.OAuth
{
    /// <summary>
    /// Holds one OAuth profile. Data carries the token text and is marked AllowHtml, so ASP.NET MVC
    /// request validation accepts markup in it when it is model-bound.
    /// </summary>
    public class Profile
    {
        Int32 _id;
        Boolean _active;
        String _type;
        String _name;
        String _username;
        String _pin;
        String _data;

        /// <summary>
        /// A new profile starts active, with Id -1 and every string empty rather than null. Code
        /// that reads these properties can rely on non-null values until a caller assigns null.
        /// </summary>
        public Profile()
        {
            _active = true;
            _id = -1;
            Type = String.Empty;
            Name = String.Empty;
            Username = String.Empty;
            Pin = String.Empty;
            Data = String.Empty;
        }

        /// <summary>
        /// Gets or sets profile ID
        /// </summary>
        public Int32 Id
        {
            get { return this._id; }
            set { _id = value; }
        }

        /// <summary>
        /// Gets or sets status
        /// </summary>
        public Boolean Active
        {
            get { return this._active; }
            set { _active = value; }
        }

        /// <summary>
        /// Gets or sets type
        /// </summary>
        public String Type
        {
            get { return this._type; }
            set { _type = value; }
        }

        /// <summary>
        /// Gets or sets user-friendly name
        /// </summary>
        public String Name
        {
            get { return this._name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets the username
        /// </summary>
        public String Username
        {
            get { return this._username; }
            set { _username = value; }
        }

        /// <summary>
        /// Gets or sets the optional PIN
        /// </summary>
        public String Pin
        {
            get { return this._pin; }
            set { _pin = value; }
        }

        /// <summary>
        /// Gets or sets the token data
        /// </summary>
        [System.Web.Mvc.AllowHtml]
        public String Data
        {
            get { return this._data; }
            set { _data = value; }
        }
    }
}
