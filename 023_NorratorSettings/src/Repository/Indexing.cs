
namespace Norrator.Settings.Repository
{
    /// <summary>
    /// Indexing class.
    /// </summary>
    public class Indexing
    {
        /// <summary>
        /// Id.
        /// </summary>
        private int id;

        /// <summary>
        /// Active.
        /// </summary>
        private bool active;

        /// <summary>
        /// Port.
        /// </summary>
        private int port;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Indexing()
        {
            //Debug.
            Norrator.Log.General.Debug("Indexing.New");

            //State.
            this.id = -1;
            // A new indexing record is active by default.
            this.active = true;
            // Default port for the indexing service; it is stored with the record and can be
            // changed.
            this.port = 30440;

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
        /// Gets/sets if active.
        /// </summary>
        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        /// <summary>
        /// Gets/sets the port.
        /// </summary>
        public int Port
        {
            get { return port; }
            set { port = value; }
        }
    }
}
