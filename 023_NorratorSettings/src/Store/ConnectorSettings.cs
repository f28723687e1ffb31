/*
 * Holds one connector's stored settings and tracks, per field, whether the current value differs
 * from a saved baseline. The constructor fills in defaults and then calls ResetOriginalSettings to
 * take that baseline. Each tracked setter compares the new value with its _Original copy, sets its
 * _Changed flag, and calls SettingsChanged, which folds the six flags into the public
 * settingsChanged field. WorkflowId, ConnectorGuid and OutputProfile_Modified are plain values
 * outside this tracking. Handlers for PropertyChanged are added and removed through lock-free
 * compare-exchange loops.
 */
using System;
using System.Collections.Generic;

namespace Norrator.Settings.Store
{
    #region Settings Classes

    /// <summary>
    /// This class is used to store the settings for a specific output profile.
    /// </summary>
    [Serializable()]
    public partial class ConnectorSettings
    {
        /// <summary>
        /// Workflow and GUID identify the connector but are not part of change tracking, so setting
        /// them never alters settingsChanged.
        /// </summary>
        private int workflowId;
        private Guid connectorGuid;

        /// <summary>
        /// An empty connector, filled in from a stored row.
        /// </summary>
        public ConnectorSettings() : this(Guid.Empty, 0)
        {
        }

        /// <summary>
        /// Defaults are set before the baseline snapshot, so a new object starts with every
        /// _Changed flag false and every _Original non-null: empty strings, -1 or false.
        /// </summary>
        public ConnectorSettings(Guid connectorguid, int workflowid)
        {
            id = string.Empty;
            outputProfile = -1;
            outputProfile_modified = -1;
            active = false;
            connectorSettingsString = string.Empty;
            description = string.Empty;
            markedForDelete = false;

            ResetOriginalSettings();

            // These are assigned after the snapshot, which has no effect on tracking because these
            // two fields have no _Original copies.
            connectorGuid = connectorguid;
            workflowId = workflowid;
        }

        /// <summary>
        /// True while any tracked field differs from its baseline. It is recomputed only inside
        /// SettingsChanged, so it reflects the state at the last tracked setter call.
        /// </summary>
        public bool settingsChanged;

        #region Settings Values

        /// <summary>
        /// Database Identified for this profile (0 for system profiles, 0 and above for user profiles).
        /// </summary>
        public string Id
        {
            get { return this.id; }
            set
            {
                // Assigning an equal value returns early, so neither the flag nor settingsChanged
                // is touched.
                if (this.id != value)
                {
                    this.id = value;
                    // With no baseline recorded, the _Changed flag keeps its previous value; every
                    // tracked setter follows this pattern.
                    if (this.id_Original != null)
                    {
                        // The comparison is against the baseline, not the previous value, so
                        // setting a field back to its original clears its flag. Example: with
                        // baseline "A", setting "B" gives true, and setting "A" again gives false.
                        if (this.id == this.id_Original)
                        {
                            this.id_Changed = false;
                        }
                        else
                        {
                            this.id_Changed = true;
                        }
                    }
                    SettingsChanged();
                }
            }
        }

        private string id;
        private string id_Original;
        private bool id_Changed;

        /// <summary>
        /// Identifier of the workflow this connector belongs to.
        /// </summary>
        public int WorkflowId
        {
            get { return this.workflowId; }
            set
            {
                this.workflowId = value;
            }
        }

        /// <summary>
        /// GUID that identifies this connector.
        /// </summary>
        public Guid ConnectorGuid
        {
            get { return this.connectorGuid; }
            set
            {
                this.connectorGuid = value;
            }
        }

        /// <summary>
        /// Tracked like Id; the constructor default of -1 becomes the baseline.
        /// </summary>
        public int OutputProfile
        {
            get { return this.outputProfile; }
            set
            {
                if (this.outputProfile != value)
                {
                    this.outputProfile = value;
                    // outputProfile_Original is int?, so comparing it with the int uses lifted
                    // nullable equality; after construction it holds -1.
                    if (this.outputProfile_Original != null)
                    {
                        if (this.outputProfile == this.outputProfile_Original)
                        {
                            this.outputProfile_Changed = false;
                        }
                        else
                        {
                            this.outputProfile_Changed = true;
                        }
                    }
                    SettingsChanged();
                }
            }
        }
        private int outputProfile;
        private int? outputProfile_Original;
        private bool outputProfile_Changed;

        /// <summary>
        /// Untracked companion to OutputProfile: writing it never sets a flag or calls
        /// SettingsChanged.
        /// </summary>
        public int OutputProfile_Modified
        {
            get { return this.outputProfile_modified; }
            set
            {
                this.outputProfile_modified = value;
            }
        }
        private int outputProfile_modified;

        /// <summary>
        /// Whether or not this profile is enabled (only applicable to user profiles).
        /// </summary>
        public bool Active
        {
            get { return this.active; }
            set
            {
                if (this.active != value)
                {
                    this.active = value;
                    if (this.active_Original != null)
                    {
                        // Example: with a baseline of false, setting true flags the field and
                        // settingsChanged becomes true. Setting false again clears the flag, and
                        // settingsChanged drops to false if no other flag is set.
                        if (this.active_Original == this.active)
                        {
                            this.active_Changed = false;
                        }
                        else
                        {
                            this.active_Changed = true;
                        }
                    }
                    SettingsChanged();
                }
            }
        }
        private bool active;
        private bool? active_Original;
        private bool active_Changed;

        /// <summary>
        /// Serialized settings specific to this connector.
        /// </summary>
        public string ConnectorSettingsString
        {
            get { return this.connectorSettingsString; }
            set
            {
                if (this.connectorSettingsString != value)
                {
                    this.connectorSettingsString = value;
                    if (this.connectorSettingsString_Original != null)
                    {
                        if (this.connectorSettingsString_Original == this.connectorSettingsString)
                        {
                            this.connectorSettingsString_Changed = false;
                        }
                        else
                        {
                            this.connectorSettingsString_Changed = true;
                        }
                    }
                    SettingsChanged();
                }
            }
        }

        private string connectorSettingsString;
        private string connectorSettingsString_Original;
        private bool connectorSettingsString_Changed;

        /// <summary>
        /// Short summary of the profile type.
        /// </summary>
        public string Description
        {
            get { return this.description; }
            set
            {
                if (this.description != value)
                {
                    this.description = value;
                    if (this.description_Original != null)
                    {
                        if (this.description_Original == this.description)
                        {
                            this.description_Changed = false;
                        }
                        else
                        {
                            this.description_Changed = true;
                        }
                    }
                }
                // Unlike the other setters, this call sits outside the inequality check, so
                // assigning the same description still recomputes settingsChanged from the current
                // flags.
                SettingsChanged();
            }
        }
        private string description;
        private string description_Original;
        private bool description_Changed;

        /// <summary>
        /// Whether this connector is marked for deletion.
        /// </summary>
        public bool MarkedForDelete
        {
            get { return this.markedForDelete; }
            set
            {
                if (this.markedForDelete != value)
                {
                    this.markedForDelete = value;
                    if (this.markedForDelete_Original != null)
                    {
                        if (this.markedForDelete_Original == this.markedForDelete)
                        {
                            this.markedForDelete_Changed = false;
                        }
                        else
                        {
                            this.markedForDelete_Changed = true;
                        }
                    }
                    SettingsChanged();
                }
            }
        }
        private bool markedForDelete;
        private bool? markedForDelete_Original;
        private bool markedForDelete_Changed;
        #endregion Settings Values

        /// <summary>
        /// Starts from false and ORs all six _Changed flags, so the result returns to false once
        /// every tracked field is back at its baseline. It reads only the flags, never the values
        /// themselves.
        /// </summary>
        private void SettingsChanged()
        {
            settingsChanged = false;

            if (this.active_Changed
                || this.id_Changed
                || this.connectorSettingsString_Changed
                || this.outputProfile_Changed
                || this.description_Changed
                || this.markedForDelete_Changed)
            {
                settingsChanged = true;
            }
        }

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Event data carrying a handled flag and a numeric event id, both set only through the
        /// constructor.
        /// </summary>
        internal sealed class PropertyChangedArgs : EventArgs
        {
            public bool handled;
            public int eventId;

            public PropertyChangedArgs(bool h, int eventNum)
            {
                this.handled = h;
                this.eventId = eventNum;
            }
        }
        /// <summary>
        /// A private delegate field rather than an event; subscribers are attached and detached
        /// through AddPropertyChanged and RemovePropertyChanged.
        /// </summary>
        private EventHandler<PropertyChangedArgs> PropertyChanged;
        #region Marshaled Events
        internal void AddPropertyChanged(EventHandler<PropertyChangedArgs> e)
        {
            EventHandler<PropertyChangedArgs> hp;
            EventHandler<PropertyChangedArgs> newEvents;

            // Reads the current list, builds a combined one, and publishes it only if no other
            // thread replaced the field in the meantime. Otherwise CompareExchange returns a
            // different reference and the loop retries with fresh data. Delegate.Combine with a
            // null current list yields the new handler alone.
            do
            {
                hp = this.PropertyChanged;
                newEvents = (EventHandler<PropertyChangedArgs>)System.Delegate.Combine(hp, e);
            } while (hp != System.Threading.Interlocked.CompareExchange<EventHandler<PropertyChangedArgs>>(ref this.PropertyChanged, newEvents, hp));
        }

        internal void RemovePropertyChanged(EventHandler<PropertyChangedArgs> e)
        {
            EventHandler<PropertyChangedArgs> hp;
            EventHandler<PropertyChangedArgs> newEvent;
            do
            {
                hp = this.PropertyChanged;
                // Delegate.Remove drops the last matching occurrence. If the handler is absent,
                // the list comes back unchanged; removing the only handler leaves null.
                newEvent = (EventHandler<PropertyChangedArgs>)System.Delegate.Remove(hp, e);
            } while (hp != System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged, newEvent, hp));
        }
        #endregion Marshaled Events
        #endregion INotifyPropertyChanged Members

        public void ResetPropertyChanged()
        {
            // Drops all handlers with a plain write, not the compare-exchange loop used by add and
            // remove.
            this.PropertyChanged = null;
        }

        /// <summary>
        /// Makes the current values the new baseline and clears all six flags. settingsChanged is
        /// not recomputed here, so it keeps its old value until the next tracked setter runs.
        /// </summary>
        internal void ResetOriginalSettings()
        {
            this.id_Original = id;
            this.outputProfile_Original = outputProfile;
            this.active_Original = this.active;
            this.connectorSettingsString_Original = connectorSettingsString;
            this.description_Original = description;
            this.markedForDelete_Original = this.markedForDelete;

            this.active_Changed = false;
            this.connectorSettingsString_Changed = false;
            this.description_Changed = false;
            this.id_Changed = false;
            this.markedForDelete_Changed = false;
            this.outputProfile_Changed = false;
        }
    }
    #endregion Settings Classes
}
