/*
 * Holds the editable settings of one question and tracks, field by field, whether each value still
 * matches a snapshot. Each tracked property keeps three things: a current value, an original and a
 * changed flag. SetOriginals copies every current value into its original and clears the flags.
 * After that, each setter compares the new value with its original, updates the flag and calls
 * OnPropertyChanged. OnPropertyChanged ORs all the flags into originalSettingsChanged and sends
 * the result, with the id, to PropertyChanged subscribers. Until SetOriginals runs the originals
 * are null, so no edit is flagged.
 */
using System;
using QuestionType = Norrator.Network.Service.Data.CommandData.QuestionType;
using System.Collections.Generic;

namespace Norrator.Settings.CaptureModules
{
    [Serializable]
    public partial class QuestionSettings
    {
        /// <summary>
        /// Tracked like the other settings, and also sent in every PropertyChangedArgs, so
        /// subscribers can tell which question raised the event.
        /// </summary>
        private int id;
        /// <summary>
        /// Summary of all changed flags. OnPropertyChanged recomputes it from scratch on every call
        /// and SetOriginals clears it. It is a public field, so an outside write survives only
        /// until the next recompute.
        /// </summary>
        public bool originalSettingsChanged;
        /// <summary>
        /// Null until SetOriginals runs. While it is null, the Id setter leaves id_Changed alone,
        /// so edits made before the snapshot never count as changes.
        /// </summary>
        private Nullable<int> id_Original;
        /// <summary>
        /// True only while id differs from id_Original. The Id setter sets it back to false when
        /// the value returns to the original.
        /// </summary>
        private bool id_Changed;

        /// <summary>
        /// Same value/original/flag triple as the other settings. Only the names differ in case:
        /// active_original and active_changed.
        /// </summary>
        private bool active;
        private Nullable<bool> active_original;
        private bool active_changed;

        private int orderIndex;
        private Nullable<int> orderIndex_Original;
        private bool orderIndex_Changed;

        /// <summary>
        /// For string settings the original is a plain string, not Nullable. A null original here
        /// means either that no snapshot has been taken yet or that the question text was null when
        /// it was taken. In both cases edits to Question are not flagged.
        /// </summary>
        private string question;
        private string question_Original;
        private bool question_Changed;

        private string questionButton;
        private string questionButton_Original;
        private bool questionButton_Changed;

        /// <summary>
        /// Its original is spelled description_original, with a lower-case o. SetOriginals and the
        /// Description setter both use that spelling.
        /// </summary>
        private string description;

        private string description_original;
        private bool description_Changed;

        private bool required;
        private Nullable<bool> required_Original;
        private bool required_Changed;

        private string variable;
        private string variable_Original;
        private bool variable_Changed;

        /// <summary>
        /// QuestionType comes from the network command data through the alias at the top of the
        /// file. The constructor sets it to QuestionType.Typed.
        /// </summary>
        private QuestionType type;
        private Nullable<QuestionType> type_Original;
        private bool type_Changed;

        private bool markForDelete;
        private Nullable<bool> markForDelete_Original;
        private bool markForDelete_Changed;

        /// <summary>
        /// Trailing underscore because default is a C# keyword. The public face is the Default
        /// property.
        /// </summary>
        private string default_;
        private string default_Original;
        private bool default_Changed;

        private string regularExpression;
        private string regularExpression_Original;
        private bool regularExpression_Changed;

        private string example;
        private string example_Original;
        private bool example_Changed;

        private int sizeMin;
        private Nullable<int> sizeMin_Original;
        private bool sizeMin_Changed;

        private int sizeMax;
        private Nullable<int> sizeMax_Original;
        private bool sizeMax_Changed;

        private int itemListId;
        private Nullable<int> itemListId_Original;
        private bool itemListId_Changed;

        /// <summary>
        /// Not tracked at all: it has no original, no flag, and is not part of SetOriginals or
        /// OnPropertyChanged. Clone copies it into a new list so copies do not share it.
        /// </summary>
        private List<string> itemListIds;

        private int numericDefault;
        private Nullable<int> numericDefault_Original;
        private bool numericDefault_Changed;

        private int numericMin;
        private Nullable<int> numericMin_Original;
        private bool numericMin_Changed;

        private int numericMax;
        private Nullable<int> numericMax_Original;
        private bool numericMax_Changed;

        private bool numericNoMinimum;
        private Nullable<bool> numericNoMinimum_Original;
        private bool numericNoMinimum_Changed;

        private bool numericNoMaximum;
        private Nullable<bool> numericNoMaximum_Original;
        private bool numericNoMaximum_Changed;

        private string numericRegularExpression;
        private string numericRegularExpression_Original;
        private bool numericRegularExpression_Changed;

        private string datetimeFormat;
        private string datetimeFormat_Original;
        private bool datetimeFormat_Changed;

        /// <summary>
        /// The date settings come in pairs: a selector from QuestionTimeDate and a DateTime for the
        /// custom value. Each half has its own original and flag.
        /// </summary>
        private QuestionTimeDate.DateDefaultType datetimeDefault;
        private Nullable<QuestionTimeDate.DateDefaultType> datetimeDefault_Original;
        private bool datetimeDefault_Changed;

        /// <summary>
        /// The constructor never assigns this, so a new instance holds default(DateTime), which is
        /// DateTime.MinValue.
        /// </summary>
        private DateTime datetimeDefaultCustom;
        private Nullable<DateTime> datetimeDefaultCustom_Original;
        private bool datetimeDefaultCustom_Changed;

        private bool datetimeBetween;
        private Nullable<bool> datetimeBetween_Original;
        private bool datetimeBetween_Changed;

        private QuestionTimeDate.DateMaxSelect datetimeMax;
        private Nullable<QuestionTimeDate.DateMaxSelect> datetimeMax_Original;
        private bool datetimeMax_Changed;

        private DateTime datetimeMaxCustom;
        private Nullable<DateTime> datetimeMaxCustom_Original;
        private bool datetimeMaxCustom_Changed;

        private QuestionTimeDate.DateMinSelect datetimeMin;
        private Nullable<QuestionTimeDate.DateMinSelect> datetimeMin_Original;
        private bool datetimeMin_Changed;

        private DateTime datetimeMinCustom;
        private Nullable<DateTime> datetimeMinCustom_Original;
        private bool datetimeMinCustom_Changed;

        private string trueValue;
        private string trueValue_Original;
        private bool trueValue_Changed;

        private string falseValue;
        private string falseValue_Original;
        private bool falseValue_Changed;

        private bool toggleDefaultValue;
        private Nullable<bool> toggleDefaultValue_Original;
        private bool toggleDefaultValue_Changed;
        /// <summary>
        /// Backing store for WorkflowId, read and written only by that property. It is left out of
        /// change tracking and the event.
        /// </summary>
        private int jc;

        /// <summary>
        /// Fills in defaults for a new question. No change flags can be set here, because every
        /// original is still null.
        /// </summary>
        public QuestionSettings()
        {
            id = 0;
            // These go through the property setters, so each one whose value differs from the
            // field default calls OnPropertyChanged. Nothing is flagged, since the originals are
            // null, and a new instance has no PropertyChanged subscribers yet.
            Active = true;
            Required = true;
            Type = QuestionType.Typed;
            SizeMax = 25;
            SizeMin = 1;
            // Written straight to the field, so no OnPropertyChanged call. Its value already
            // equals the bool default.
            markForDelete = false;
            // .NET custom format: two-digit month, day, four-digit year, then a 12-hour time with
            // seconds and an AM/PM designator.
            datetimeFormat = "MM-dd-yyyy hh:mm:ss tt";
            datetimeDefault = QuestionTimeDate.DateDefaultType.Today;
            datetimeBetween = false;
            datetimeMax = QuestionTimeDate.DateMaxSelect.NoMax;
            // Rebuilt from the parts of DateTime.Now to drop the sub-second part. For example, a
            // clock reading of 14:03:27.812 becomes 14:03:27.000. The result has
            // DateTimeKind.Unspecified.
            datetimeMaxCustom = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            datetimeMin = QuestionTimeDate.DateMinSelect.NoMin;
            datetimeMinCustom = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // Set to an empty string rather than left null. SetOriginals then stores a non-null
            // original, so later edits to NumericRegularExpression are flagged. Question,
            // Description and the other strings not set here start as null.
            numericRegularExpression = String.Empty;
            trueValue = "On";
            falseValue = "Off";
            toggleDefaultValue = true;
            // Starts empty so Clone can copy it. Clone would throw ArgumentNullException if
            // ItemListIds were later set to null.
            itemListIds = new List<string>();
        }

        /// <summary>
        /// A copy that shares no list with this question.
        /// </summary>
        public QuestionSettings Clone()
        {
            // MemberwiseClone copies every field as it stands: values, originals, changed flags,
            // originalSettingsChanged and the PropertyChanged delegate. The copy therefore starts
            // with the same dirty state and raises events to the same subscribers unless
            // ResetPropertyChanged is called on it.
            var copy = (QuestionSettings)MemberwiseClone();
            // Replaces the shared list reference with a new list holding the same strings. Adding
            // to or removing from one question's ids leaves the other's alone. The strings
            // themselves are not duplicated.
            copy.itemListIds = new List<string>(itemListIds);
            return copy;
        }

        /// <summary>
        /// Every tracked property below has this same setter shape, shown in full here.
        /// </summary>
        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                // Assigning the value already held does nothing: no flag update and no event.
                if (this.id != value)
                {
                    this.id = value;
                    // Skipped before SetOriginals, so the flag stays false. Once a snapshot
                    // exists, the flag is recomputed on every real change.
                    if (id_Original != null)
                    {
                        // Lifted Nullable comparison. With a non-null original it compares the
                        // stored int with value. Example: original 7, set to 9 gives true; then
                        // set to 7 gives false again.
                        if (id_Original == value)
                        {
                            id_Changed = false;
                        }
                        else
                        {
                            id_Changed = true;
                        }
                    }
                    // Runs after the flag is written, so the recomputed summary already includes
                    // this change.
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Reverting clears the flag. Example: snapshot taken while true, set to false marks the
        /// setting changed, and set back to true clears it again, along with
        /// originalSettingsChanged if no other flag is set.
        /// </summary>
        public bool Active
        {
            get
            {
                return active;
            }
            set
            {
                if (this.active != value)
                {
                    this.active = value;
                    if (active_original != null)
                    {
                        if (active_original == value)
                        {
                            active_changed = false;
                        }
                        else
                        {
                            active_changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// A plain pass-through with no equality check. It has no original or flag and never calls
        /// OnPropertyChanged, so assigning it neither marks the question changed nor notifies
        /// subscribers.
        /// </summary>
        public int WorkflowId
        {
            get
            {
                return jc;
            }
            set
            {
                this.jc = value;
            }
        }
        /// <summary>
        /// Tracked and reported like any other setting, so moving a question changes
        /// originalSettingsChanged. Nothing here checks the index for range or uniqueness.
        /// </summary>
        public int OrderIndex
        {
            get
            {
                return orderIndex;
            }
            set
            {
                if (this.orderIndex != value)
                {
                    this.orderIndex = value;
                    if (orderIndex_Original != null)
                    {
                        if (orderIndex_Original == value)
                        {
                            orderIndex_Changed = false;
                        }
                        else
                        {
                            orderIndex_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// String equality here is ordinal and case-sensitive. Changing only the letter case counts
        /// as a change.
        /// </summary>
        public string Question
        {
            get
            {
                return question;
            }
            set
            {
                if (this.question != value)
                {
                    this.question = value;
                    if (question_Original != null)
                    {
                        // After a snapshot, typing text that differs from the original and then
                        // restoring it exactly clears question_Changed.
                        if (question_Original == value)
                        {
                            question_Changed = false;
                        }
                        else
                        {
                            question_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Same tracking as Question, with its own original and flag.
        /// </summary>
        public string QuestionButton
        {
            get
            {
                return questionButton;
            }
            set
            {
                if (this.questionButton != value)
                {
                    this.questionButton = value;
                    if (questionButton_Original != null)
                    {
                        if (questionButton_Original == value)
                        {
                            questionButton_Changed = false;
                        }
                        else
                        {
                            questionButton_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Null and empty differ here. Moving from a null description to an empty string is a
        /// change, and so is the reverse.
        /// </summary>
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                if (this.description != value)
                {
                    this.description = value;
                    if (description_original != null)
                    {
                        if (description_original == value)
                        {
                            description_Changed = false;
                        }
                        else
                        {
                            description_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// The constructor makes every new question required. Setting it false after a snapshot
        /// that held true marks the question changed.
        /// </summary>
        public bool Required
        {
            get
            {
                return required;
            }
            set
            {
                if (this.required != value)
                {
                    this.required = value;
                    if (required_Original != null)
                    {
                        if (required_Original == value)
                        {
                            required_Changed = false;
                        }
                        else
                        {
                            required_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Stored and compared as text only. Nothing here checks its format or whether other
        /// questions use the same value.
        /// </summary>
        public string Variable
        {
            get
            {
                return variable;
            }
            set
            {
                if (this.variable != value)
                {
                    this.variable = value;
                    if (variable_Original != null)
                    {
                        if (variable_Original == value)
                        {
                            variable_Changed = false;
                        }
                        else
                        {
                            variable_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Text default for the question. NumericDefault and ToggleDefaultValue are tracked
        /// separately and are not tied to this one.
        /// </summary>
        public string Default
        {
            get
            {
                return default_;
            }
            set
            {
                if (this.default_ != value)
                {
                    this.default_ = value;
                    if (default_Original != null)
                    {
                        if (default_Original == value)
                        {
                            default_Changed = false;
                        }
                        else
                        {
                            default_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Stored as a plain string. Nothing here compiles or validates the pattern, so a malformed
        /// expression is accepted and tracked like any other text.
        /// </summary>
        public string RegularExpression
        {
            get
            {
                return regularExpression;
            }
            set
            {
                if (this.regularExpression != value)
                {
                    this.regularExpression = value;
                    if (regularExpression_Original != null)
                    {
                        if (regularExpression_Original == value)
                        {
                            regularExpression_Changed = false;
                        }
                        else
                        {
                            regularExpression_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Stays null from the constructor, so its edits are flagged only if it held a non-null
        /// value when SetOriginals ran.
        /// </summary>
        public string Example
        {
            get
            {
                return example;
            }
            set
            {
                if (this.example != value)
                {
                    this.example = value;
                    if (example_Original != null)
                    {
                        if (example_Original == value)
                        {
                            example_Changed = false;
                        }
                        else
                        {
                            example_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Starts at 1. Nothing here checks it against SizeMax, so a minimum above the maximum is
        /// accepted.
        /// </summary>
        public int SizeMin
        {
            get
            {
                return sizeMin;
            }
            set
            {
                if (this.sizeMin != value)
                {
                    this.sizeMin = value;
                    if (sizeMin_Original != null)
                    {
                        if (sizeMin_Original == value)
                        {
                            sizeMin_Changed = false;
                        }
                        else
                        {
                            sizeMin_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Starts at 25. Example: snapshot at 25, set to 40 flags sizeMax_Changed, and set back to
        /// 25 clears it.
        /// </summary>
        public int SizeMax
        {
            get
            {
                return sizeMax;
            }
            set
            {
                if (this.sizeMax != value)
                {
                    this.sizeMax = value;
                    if (sizeMax_Original != null)
                    {
                        if (sizeMax_Original == value)
                        {
                            sizeMax_Changed = false;
                        }
                        else
                        {
                            sizeMax_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// A single int id, tracked separately from the ItemListIds string list, which has no
        /// change tracking.
        /// </summary>
        public int ItemListId
        {
            get
            {
                return itemListId;
            }
            set
            {
                if (this.itemListId != value)
                {
                    this.itemListId = value;
                    if (itemListId_Original != null)
                    {
                        if (itemListId_Original == value)
                        {
                            itemListId_Changed = false;
                        }
                        else
                        {
                            itemListId_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Changing the type does not reset the type-specific settings below. The numeric, date and
        /// toggle values all keep their current values and flags.
        /// </summary>
        public QuestionType Type
        {
            get
            {
                return type;
            }
            set
            {
                if (this.type != value)
                {
                    this.type = value;
                    if (type_Original != null)
                    {
                        if (type_Original == value)
                        {
                            type_Changed = false;
                        }
                        else
                        {
                            type_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Not clamped to NumericMin or NumericMax. Each of the three is stored and tracked on its
        /// own.
        /// </summary>
        public int NumericDefault
        {
            get
            {
                return numericDefault;
            }
            set
            {
                if (this.numericDefault != value)
                {
                    this.numericDefault = value;
                    if (numericDefault_Original != null)
                    {
                        if (numericDefault_Original == value)
                        {
                            numericDefault_Changed = false;
                        }
                        else
                        {
                            numericDefault_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Stays 0 unless set. NumericNoMinimum is a separate flag that does not change this value.
        /// </summary>
        public int NumericMin
        {
            get
            {
                return numericMin;
            }
            set
            {
                if (this.numericMin != value)
                {
                    this.numericMin = value;
                    if (numericMin_Original != null)
                    {
                        if (numericMin_Original == value)
                        {
                            numericMin_Changed = false;
                        }
                        else
                        {
                            numericMin_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Like NumericMin, stays 0 unless set and is not compared with the minimum.
        /// </summary>
        public int NumericMax
        {
            get
            {
                return numericMax;
            }
            set
            {
                if (this.numericMax != value)
                {
                    this.numericMax = value;
                    if (numericMax_Original != null)
                    {
                        if (numericMax_Original == value)
                        {
                            numericMax_Changed = false;
                        }
                        else
                        {
                            numericMax_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Independent of NumericMin. Turning it on leaves NumericMin as it is, and both are
        /// tracked.
        /// </summary>
        public bool NumericNoMinimum
        {
            get
            {
                return numericNoMinimum;
            }
            set
            {
                if (this.numericNoMinimum != value)
                {
                    this.numericNoMinimum = value;
                    if (numericNoMinimum_Original != null)
                    {
                        if (numericNoMinimum_Original == value)
                        {
                            numericNoMinimum_Changed = false;
                        }
                        else
                        {
                            numericNoMinimum_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Independent of NumericMax. Turning it on leaves NumericMax as it is, and both are
        /// tracked.
        /// </summary>
        public bool NumericNoMaximum
        {
            get
            {
                return numericNoMaximum;
            }
            set
            {
                if (this.numericNoMaximum != value)
                {
                    this.numericNoMaximum = value;
                    if (numericNoMaximum_Original != null)
                    {
                        if (numericNoMaximum_Original == value)
                        {
                            numericNoMaximum_Changed = false;
                        }
                        else
                        {
                            numericNoMaximum_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Because the constructor sets an empty string, a snapshot taken before any edit still
        /// gives a non-null original, and its first edit is flagged.
        /// </summary>
        public string NumericRegularExpression
        {
            get
            {
                return numericRegularExpression;
            }
            set
            {
                if (this.numericRegularExpression != value)
                {
                    this.numericRegularExpression = value;
                    if (numericRegularExpression_Original != null)
                    {
                        if (numericRegularExpression_Original == value)
                        {
                            numericRegularExpression_Changed = false;
                        }
                        else
                        {
                            numericRegularExpression_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Nothing here checks the format string, and the date fields are stored as DateTime
        /// values, not as text in this format.
        /// </summary>
        public string DatetimeFormat
        {
            get
            {
                return datetimeFormat;
            }
            set
            {
                if (this.datetimeFormat != value)
                {
                    this.datetimeFormat = value;
                    if (datetimeFormat_Original != null)
                    {
                        if (datetimeFormat_Original == value)
                        {
                            datetimeFormat_Changed = false;
                        }
                        else
                        {
                            datetimeFormat_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Starts at DateDefaultType.Today. DatetimeDefaultCustom keeps its own value and flag
        /// whatever this is set to.
        /// </summary>
        public QuestionTimeDate.DateDefaultType DatetimeDefault
        {
            get
            {
                return datetimeDefault;
            }
            set
            {
                if (this.datetimeDefault != value)
                {
                    this.datetimeDefault = value;
                    if (datetimeDefault_Original != null)
                    {
                        if (datetimeDefault_Original == value)
                        {
                            datetimeDefault_Changed = false;
                        }
                        else
                        {
                            datetimeDefault_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// DateTime equality compares ticks and ignores DateTimeKind. The same moment held as Local
        /// and as Unspecified counts as unchanged.
        /// </summary>
        public DateTime DatetimeDefaultCustom
        {
            get
            {
                return datetimeDefaultCustom;
            }
            set
            {
                if (this.datetimeDefaultCustom != value)
                {
                    this.datetimeDefaultCustom = value;
                    if (datetimeDefaultCustom_Original != null)
                    {
                        if (datetimeDefaultCustom_Original == value)
                        {
                            datetimeDefaultCustom_Changed = false;
                        }
                        else
                        {
                            datetimeDefaultCustom_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Starts false. It does not alter DatetimeMin or DatetimeMax, which stay tracked on their
        /// own.
        /// </summary>
        public bool DatetimeBetween
        {
            get
            {
                return datetimeBetween;
            }
            set
            {
                if (this.datetimeBetween != value)
                {
                    this.datetimeBetween = value;
                    if (datetimeBetween_Original != null)
                    {
                        if (datetimeBetween_Original == value)
                        {
                            datetimeBetween_Changed = false;
                        }
                        else
                        {
                            datetimeBetween_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Starts at DateMaxSelect.NoMax. DatetimeMaxCustom is kept and tracked even while this is
        /// set to NoMax.
        /// </summary>
        public QuestionTimeDate.DateMaxSelect DatetimeMax
        {
            get
            {
                return datetimeMax;
            }
            set
            {
                if (this.datetimeMax != value)
                {
                    this.datetimeMax = value;
                    if (datetimeMax_Original != null)
                    {
                        if (datetimeMax_Original == value)
                        {
                            datetimeMax_Changed = false;
                        }
                        else
                        {
                            datetimeMax_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Starts at the construction time with seconds precision. A snapshot taken later stores
        /// that value as the original.
        /// </summary>
        public DateTime DatetimeMaxCustom
        {
            get
            {
                return datetimeMaxCustom;
            }
            set
            {
                if (this.datetimeMaxCustom != value)
                {
                    this.datetimeMaxCustom = value;
                    if (datetimeMaxCustom_Original != null)
                    {
                        if (datetimeMaxCustom_Original == value)
                        {
                            datetimeMaxCustom_Changed = false;
                        }
                        else
                        {
                            datetimeMaxCustom_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Starts at DateMinSelect.NoMin, pairing with DatetimeMinCustom in the same way the
        /// maximum pairs with DatetimeMaxCustom.
        /// </summary>
        public QuestionTimeDate.DateMinSelect DatetimeMin
        {
            get
            {
                return datetimeMin;
            }
            set
            {
                if (this.datetimeMin != value)
                {
                    this.datetimeMin = value;
                    if (datetimeMin_Original != null)
                    {
                        if (datetimeMin_Original == value)
                        {
                            datetimeMin_Changed = false;
                        }
                        else
                        {
                            datetimeMin_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Compared by ticks, like the other custom dates, so restoring the exact original instant
        /// clears its flag.
        /// </summary>
        public DateTime DatetimeMinCustom
        {
            get
            {
                return datetimeMinCustom;
            }
            set
            {
                if (this.datetimeMinCustom != value)
                {
                    this.datetimeMinCustom = value;
                    if (datetimeMinCustom_Original != null)
                    {
                        if (datetimeMinCustom_Original == value)
                        {
                            datetimeMinCustom_Changed = false;
                        }
                        else
                        {
                            datetimeMinCustom_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Counts toward originalSettingsChanged like any other setting. Marking a snapshotted
        /// question for deletion makes it dirty, and unmarking it clears that flag.
        /// </summary>
        public bool MarkForDelete
        {
            get
            {
                return markForDelete;
            }
            set
            {
                if (this.markForDelete != value)
                {
                    this.markForDelete = value;
                    if (markForDelete_Original != null)
                    {
                        if (markForDelete_Original == value)
                        {
                            markForDelete_Changed = false;
                        }
                        else
                        {
                            markForDelete_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Starts as "On". Held and tracked as text only.
        /// </summary>
        public string ToggleTrueValue
        {
            get
            {
                return trueValue;
            }
            set
            {
                if (this.trueValue != value)
                {
                    this.trueValue = value;
                    if (trueValue_Original != null)
                    {
                        if (trueValue_Original == value)
                        {
                            trueValue_Changed = false;
                        }
                        else
                        {
                            trueValue_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Starts as "Off". Held and tracked as text only.
        /// </summary>
        public string ToggleFalseValue
        {
            get
            {
                return falseValue;
            }
            set
            {
                if (this.falseValue != value)
                {
                    this.falseValue = value;
                    if (falseValue_Original != null)
                    {
                        if (falseValue_Original == value)
                        {
                            falseValue_Changed = false;
                        }
                        else
                        {
                            falseValue_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Starts true. Tracked like the other bool settings.
        /// </summary>
        public bool ToggleDefaultValue
        {
            get
            {
                return toggleDefaultValue;
            }
            set
            {
                if (this.toggleDefaultValue != value)
                {
                    this.toggleDefaultValue = value;
                    if (toggleDefaultValue_Original != null)
                    {
                        if (toggleDefaultValue_Original == value)
                        {
                            toggleDefaultValue_Changed = false;
                        }
                        else
                        {
                            toggleDefaultValue_Changed = true;
                        }
                    }
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Returns the live list, so callers can change its contents without any flag or event.
        /// Clone is the way to get an independent copy.
        /// </summary>
        public List<string> ItemListIds
        {
            get
            {
                return itemListIds;
            }
            set
            {
                // Replaces the reference directly. Assigning null is accepted here but makes a
                // later Clone throw.
                itemListIds = value;
            }
        }

        /// <summary>
        /// Takes the snapshot that every changed flag is measured against. Call it after loading or
        /// saving a question; until it runs, no edit marks the question as changed. It raises no
        /// event, so subscribers learn of the cleared state only on the next OnPropertyChanged.
        /// </summary>
        public void SetOriginals()
        {
            // Each original gets the current field value. For Nullable originals this makes them
            // non-null, which turns tracking on. String originals stay null wherever the current
            // string is null.
            id_Original = id;
            active_original = active;
            question_Original = question;
            questionButton_Original = questionButton;
            description_original = description;
            required_Original = required;
            variable_Original = variable;
            default_Original = default_;
            regularExpression_Original = regularExpression;
            example_Original = example;
            sizeMax_Original = sizeMax;
            sizeMin_Original = sizeMin;
            itemListId_Original = itemListId;
            type_Original = type;
            numericDefault_Original = numericDefault;
            numericMin_Original = numericMin;
            numericMax_Original = numericMax;
            numericNoMinimum_Original = numericNoMinimum;
            numericNoMaximum_Original = numericNoMaximum;
            numericRegularExpression_Original = numericRegularExpression;
            datetimeBetween_Original = datetimeBetween;
            datetimeDefault_Original = datetimeDefault;
            datetimeDefaultCustom_Original = datetimeDefaultCustom;
            datetimeFormat_Original = datetimeFormat;
            datetimeMax_Original = datetimeMax;
            datetimeMaxCustom_Original = datetimeMaxCustom;
            datetimeMin_Original = datetimeMin;
            datetimeMinCustom_Original = datetimeMinCustom;
            // OrderIndex and MarkForDelete are snapshotted like the rest. WorkflowId and
            // ItemListIds are not, since they have no originals.
            orderIndex_Original = orderIndex;
            markForDelete_Original = markForDelete;
            falseValue_Original = falseValue;
            trueValue_Original = trueValue;
            toggleDefaultValue_Original = toggleDefaultValue;

            // Every flag is cleared, because each current value now equals its original by
            // definition.
            active_changed = false;
            default_Changed = false;
            description_Changed = false;
            example_Changed = false;
            id_Changed = false;
            itemListId_Changed = false;
            numericDefault_Changed = false;
            numericMax_Changed = false;
            numericMin_Changed = false;
            numericNoMinimum_Changed = false;
            numericNoMaximum_Changed = false;
            numericRegularExpression_Changed = false;
            // Cleared directly instead of through OnPropertyChanged, so no event fires.
            originalSettingsChanged = false;
            question_Changed = false;
            questionButton_Changed = false;
            regularExpression_Changed = false;
            required_Changed = false;
            sizeMax_Changed = false;
            sizeMin_Changed = false;
            type_Changed = false;
            variable_Changed = false;
            datetimeBetween_Changed = false;
            datetimeDefault_Changed = false;
            datetimeDefaultCustom_Changed = false;
            datetimeFormat_Changed = false;
            datetimeMax_Changed = false;
            datetimeMaxCustom_Changed = false;
            datetimeMin_Changed = false;
            datetimeMinCustom_Changed = false;
            orderIndex_Changed = false;
            markForDelete_Changed = false;
            trueValue_Changed = false;
            falseValue_Changed = false;
            toggleDefaultValue_Changed = false;
        }

        /// <summary>
        /// Public, so outside code can also call it to rebroadcast the current state. Each call
        /// rebuilds the summary from all the flags, so it never depends on its previous value.
        /// </summary>
        public void OnPropertyChanged()
        {
            // Reset first so the summary is the OR of the flags alone. If every flag is false, it
            // stays false.
            originalSettingsChanged = false;
            if (question_Changed || 
                active_changed || 
                questionButton_Changed || 
                description_Changed || 
                required_Changed || 
                variable_Changed || 
                default_Changed || 
                regularExpression_Changed || 
                example_Changed || 
                sizeMax_Changed || 
                sizeMin_Changed || 
                itemListId_Changed || 
                type_Changed || 
                id_Changed || 
                numericDefault_Changed || 
                numericMin_Changed || 
                numericMax_Changed || 
                numericNoMaximum_Changed || 
                numericNoMinimum_Changed || 
                numericRegularExpression_Changed || 
                datetimeBetween_Changed || 
                datetimeDefault_Changed || 
                datetimeDefaultCustom_Changed || 
                datetimeFormat_Changed || 
                datetimeMax_Changed || 
                datetimeMaxCustom_Changed || 
                datetimeMin_Changed || 
                datetimeMinCustom_Changed || 
                orderIndex_Changed || 
                markForDelete_Changed || 
                trueValue_Changed || 
                falseValue_Changed || 
                toggleDefaultValue_Changed)
            {
                // A single changed setting is enough. Example: only sizeMax_Changed true gives
                // true; reverting SizeMax makes the next call give false.
                originalSettingsChanged = true;
            }
            // With no subscribers, the summary is still updated but nothing is raised.
            if (PropertyChanged != null)
            {
                // The sender is passed as null. Handlers must identify the question through the id
                // in the args, which holds the id as it is after the current change.
                PropertyChanged(null, new PropertyChangedArgs(originalSettingsChanged, id));
            }
        }

        /// <summary>
        /// Field-like event. Its delegate is copied by Clone and cleared by ResetPropertyChanged.
        /// </summary>
        internal event EventHandler<PropertyChangedArgs> PropertyChanged;

        /// <summary>
        /// Carries the recomputed summary and the question id. Both are public fields set once in
        /// the constructor.
        /// </summary>
        internal sealed class PropertyChangedArgs : EventArgs
        {
            public bool originalSettingsChanged;
            public int id;

            /// <summary>
            /// Stores the two values unchanged. The id is a copy taken when the event is raised.
            /// </summary>
            public PropertyChangedArgs(bool originalSettingsChanged, int id)
            {
                this.originalSettingsChanged = originalSettingsChanged;
                this.id = id;
            }
        }
        /// <summary>
        /// Drops every subscriber at once by nulling the delegate. Later edits still update the
        /// flags and summary, but raise nothing until a handler is added again.
        /// </summary>
        public void ResetPropertyChanged()
        {
            PropertyChanged = null;
        }
    }
}
