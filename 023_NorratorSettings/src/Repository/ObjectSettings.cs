using System;
using System.Collections.Generic;

namespace Norrator.Settings.Repository
{
    /// <summary>
    /// Class for save object.
    /// </summary>
    public partial class ObjectSettings
    {
        /// <summary>
        /// Id.
        /// </summary>
        private int id;

        /// <summary>
        /// Type.
        /// </summary>
        private ObjectType type;

        /// <summary>
        /// Sub type.
        /// </summary>
        private ObjectSubType subtype;

        /// <summary>
        /// Special type.
        /// </summary>
        private ObjectSpecialType specialtype;

        /// <summary>
        /// Name.
        /// </summary>
        private string name;

        /// <summary>
        /// Path.
        /// </summary>
        private string path;

        /// <summary>
        /// Created.
        /// </summary>
        private DateTime createDate;

        /// <summary>
        /// Modified.
        /// </summary>
        private DateTime modifiedDate;

        /// <summary>
        /// User id.
        /// </summary>
        private int usr;

        /// <summary>
        /// Parent id.
        /// </summary>
        private int parent;

        /// <summary>
        /// Parent name.
        /// </summary>
        private string parentname;

        /// <summary>
        /// Description.
        /// </summary>
        private string description;

        /// <summary>
        /// Length.
        /// </summary>
        private long length;

        /// <summary>
        /// Checksum.
        /// </summary>
        private string checksum;

        /// <summary>
        /// Childrens.
        /// </summary>
        private int children;

        /// <summary>
        /// History counter.
        /// </summary>
        private int itemhistory;

        /// <summary>
        /// Hits.
        /// </summary>
        private int hits;

        /// <summary>
        /// Shares.
        /// </summary>
        private int shares;

        /// <summary>
        /// Search result.
        /// </summary>
        private string searchresult;

        /// <summary>
        /// Revisions.
        /// </summary>
        private List<History> revisions;

        /// <summary>
        /// Shares.
        /// </summary>
        private List<Share> listShares;

        /// <summary>
        /// Properties.
        /// </summary>
        private List<Property> props;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ObjectSettings()
        {
            //Debug.
            Norrator.Log.General.Debug("ObjectSettings.New");

            //State.
            this.id = -1;
            // A new object defaults to a private file with no special type and -1 ids until it is
            // stored and assigned.
            this.type = ObjectType.File;
            this.subtype = ObjectSubType.Private;
            this.specialtype = ObjectSpecialType.None;
            // Strings start empty rather than null so paths can be joined and names compared
            // without null checks; ParentName is the exception and stays null.
            this.name = this.path = this.description = this.checksum = string.Empty;
            // Created and modified times start equal, in UTC.
            this.createDate = this.modifiedDate = DateTime.UtcNow;
            this.usr = -1;
            this.parent = -1;
            this.length = 0;
            // The history counter starts at 1 and only grows through IncrementHistory or the
            // setter.
            this.itemhistory = 1;
            this.hits = 0;
            this.children = this.shares = 0;
            this.searchresult = string.Empty;
            // Lists start empty so callers can add to them or loop over them without a null check,
            // unless a setter replaces them with null.
            this.revisions = new List<History>();
            this.listShares = new List<Share>();
            this.props = new List<Property>();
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
        /// Gets/sets type.
        /// </summary>
        public ObjectType Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Gets/sets sub type.
        /// </summary>
        public ObjectSubType SubType
        {
            get { return subtype; }
            set { subtype = value; }
        }

        /// <summary>
        /// Gets/sets special type.
        /// </summary>
        public ObjectSpecialType SpecialType
        {
            get { return specialtype; }
            set { specialtype = value; }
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
        /// Gets/sets the path.
        /// </summary>
        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        /// <summary>
        /// Gets/sets the create time.
        /// </summary>
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        /// <summary>
        /// Gets/sets the modify time.
        /// </summary>
        public DateTime ModifiedDate
        {
            get { return modifiedDate; }
            set { modifiedDate = value; }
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
        /// Gets/sets the parent.
        /// </summary>
        public int Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        /// <summary>
        /// Gets/sets the parent name.
        /// </summary>
        public string ParentName
        {
            get { return parentname; }
            set { parentname = value; }
        }

        /// <summary>
        /// Gets/sets the description.
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Gets/sets the length.
        /// </summary>
        public long Length
        {
            get { return length; }
            set { length = value; }
        }

        /// <summary>
        /// Gets/sets the checksum.
        /// </summary>
        public string Checksum
        {
            get { return checksum; }
            set { checksum = value; }
        }

        /// <summary>
        /// Gets/sets the childrens count.
        /// </summary>
        public int Children
        {
            get { return children; }
            set { children = value; }
        }

        /// <summary>
        /// Gets/sets the shares count.
        /// </summary>
        public int SharesCount
        {
            get { return shares; }
            set { shares = value; }
        }

        /// <summary>
        /// Gets/sets the itemhistory.
        /// </summary>
        public int History
        {
            get { return itemhistory; }
            set { itemhistory = value; }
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
        /// Gets/sets search result.
        /// </summary>
        public string SearchResult
        {
            get { return searchresult; }
            set { searchresult = value; }
        }

        /// <summary>
        /// Gets/sets the revisions.
        /// </summary>
        public List<History> Revisions
        {
            // The re-encryption loop reads this list after the repository history has been loaded,
            // and uses each entry's No and User to locate and key the revision file.
            get { return revisions; }
            set { revisions = value; }
        }

        /// <summary>
        /// Gets/sets the share list.
        /// </summary>
        public List<Share> Shares
        {
            get { return listShares; }
            set { listShares = value; }
        }

        /// <summary>
        /// Gets/sets the properties.
        /// </summary>
        public List<Property> Properties
        {
            get { return props; }
            set { props = value; }
        }

        /// <summary>
        /// Increments history count.
        /// </summary>
        public void IncrementHistory()
        {
            //Increment.
            itemhistory++;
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
