using System;

namespace Norrator.Settings.Repository
{
    /// <summary>
    /// Class for saving properties.
    /// </summary>
    public class Property
    {
        /// <summary>
        /// Id.
        /// </summary>
        private int id;

        /// <summary>
        /// Object.
        /// </summary>
        private int obj;

        /// <summary>
        /// User.
        /// </summary>
        private int usr;

        /// <summary>
        /// Name.
        /// </summary>
        private string name;

        /// <summary>
        /// Value.
        /// </summary>
        private string value;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Property()
        {
            //Debug.
            Norrator.Log.General.Debug("Property.New");

            //State.
            this.id = -1;
            // Ids of -1 mark a property that is not yet stored or linked to an object and user.
            this.obj = -1;
            this.usr = -1;
            // Name and value start empty, not null.
            this.name = this.value = string.Empty;

        }

        /// <summary>
        /// Gets/sets the id.
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Gets/sets the object id.
        /// </summary>
        public int ObjectId
        {
            get { return obj; }
            set { obj = value; }
        }

        /// <summary>
        /// Gets/sets the user.
        /// </summary>
        public int User
        {
            get { return usr; }
            set { usr = value; }
        }

        /// <summary>
        /// Gets/sets the name.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets/sets the value.
        /// </summary>
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }
    }
}
