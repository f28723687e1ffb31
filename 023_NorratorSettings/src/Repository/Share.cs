using System;

namespace Norrator.Settings.Repository
{
    /// <summary>
    /// Class for save shares.
    /// </summary>
    public class Share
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
        /// Created.
        /// </summary>
        private DateTime modifiedDate;

        /// <summary>
        /// Hits.
        /// </summary>
        private int hits;

        /// <summary>
        /// Url.
        /// </summary>
        private string url;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Share()
        {
            //Debug.
            Norrator.Log.General.Debug("Share.New");

            //States.
            this.id = -1;
            // Ids of -1 mark a share that is not yet stored or linked to an object and user.
            this.obj = -1;
            // Modified time starts at creation, in UTC.
            this.modifiedDate = DateTime.UtcNow;
            this.usr = -1;
            this.hits = 0;
            // URL starts empty, not null, and hits start at zero; IncrementHits is not atomic.
            this.url = string.Empty;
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

        /// <summary>
        /// Gets/sets the hits.
        /// </summary>
        public int Hits
        {
            get { return hits; }
            set { hits = value; }
        }

        /// <summary>
        /// Gets/sets the url.
        /// </summary>
        public string URL
        {
            get { return url; }
            set { url = value; }
        }

        /// <summary>
        /// Increments hits count.
        /// </summary>
        public void IncrementHits()
        {
            //Increment.
            hits++;
        }
    }
}
