using System;

namespace Norrator.Settings.Repository
{
    /// <summary>
    /// Class for save history info.
    /// </summary>
    public class History
    {
        /// <summary>
        /// Id.
        /// </summary>
        private int id;

        /// <summary>
        /// No.
        /// </summary>
        private int no;

        /// <summary>
        /// Object.
        /// </summary>
        private int obj;

        /// <summary>
        /// User.
        /// </summary>
        private int usr;

        /// <summary>
        /// Created.
        /// </summary>
        private DateTime modifiedDate;

        /// <summary>
        /// Constructor.
        /// </summary>
        public History()
        {
            //Debug.
            Norrator.Log.General.Debug("History.New");

            //States.
            this.id = -1;
            // Ids of -1 mark a revision record that has not been stored or linked to an object and
            // user yet.
            this.obj = -1;
            // Revision numbers start at 2 here, while ObjectSettings starts its history counter at
            // 1.
            this.no = 2;
            // UTC is used so revision times compare consistently across machines and time zones.
            this.modifiedDate = DateTime.UtcNow;
            this.usr = -1;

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
        /// Gets/sets the no.
        /// </summary>
        public int No
        {
            get { return no; }
            set { no = value; }
        }

        /// <summary>
        /// Gets/sets the object.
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
        /// Gets/sets the modified date.
        /// </summary>
        public DateTime ModifiedDate
        {
            get { return modifiedDate; }
            set { modifiedDate = value; }
        }
    }
}
