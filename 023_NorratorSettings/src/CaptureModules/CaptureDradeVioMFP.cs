/*
 * Holds the capture settings for one DradeVioMFP module and tracks, setting by setting, whether
 * each current value differs from a saved baseline. SetOriginals copies every tracked field into a
 * nullable twin and clears every changed flag. After that, each setter that receives a new value
 * compares it with its twin, sets or clears its own flag, and calls settingsChanged_handler. The
 * handler ORs all flags into the public settingsChanged field and raises settingsChangedEvent with
 * that result and the current Id. Until SetOriginals runs, the twins are null, so edits raise the
 * event but never mark anything changed.
 */
namespace Norrator.Settings.CaptureModules
{
    /// <summary>
    /// Norrator settings for DradeVioMFP capture modules
    /// </summary>
    public class CaptureDradeVioMFP
    {
        private int _id = 0;
        /// <summary>
        /// Each nullable twin stays null until SetOriginals runs, and null means no baseline exists
        /// yet. A setter therefore leaves its changed flag alone while its twin is null.
        /// </summary>
        private int? _idorig;
        private bool _idchanged;
        private bool _active;
        private bool? _activeorig;
        private bool _activechanged;
        private ScanColor _colordefault;
        private ScanColor? _colordefaultorig;
        private bool _colordefaultchanged;
        private bool _colorlock;
        private bool? _colorlockorig;
        private bool _colorlockchanged;
        private bool _colorautoscandetect;
        private bool? _colorautoscandetectorig;
        private bool _colorautoscandetectchanged;
        private bool _colorblackwhite;
        private bool? _colorblackwhiteorig;
        private bool _colorblackwhitechanged;
        private bool _colorgrayscale;
        private bool? _colorgrayscaleorig;
        private bool _colorgrayscalechanged;
        private bool _colorcolor;
        private bool? _colorcolororig;
        private bool _colorcolorchanged;
        private ScanResolution _resolutiondefault;
        private ScanResolution? _resolutiondefaultorig;
        private bool _resolutiondefaultchanged;
        private bool _resolutionlock;
        private bool? _resolutionlockorig;
        private bool _resolutionlockchanged;
        private bool _resolution100;
        private bool? _resolution100orig;
        private bool _resolution100changed;
        private bool _resolution200;
        private bool? _resolution200orig;
        private bool _resolution200changed;
        private bool _resolution300;
        private bool? _resolution300orig;
        private bool _resolution300changed;
        private bool _resolution400;
        private bool? _resolution400orig;
        private bool _resolution400changed;
        private bool _resolution600;
        private bool? _resolution600orig;
        private bool _resolution600changed;
        private bool _interlock;
        private bool? _interlockorig;
        private bool _interlockchanged;
        private bool _markfordelete;
        private bool? _markfordeleteorig;
        private bool _markfordeletechanged;
        /// <summary>
        /// WorkflowId has no twin or changed flag, so editing it never affects settingsChanged and
        /// never raises the event.
        /// </summary>
        private int _workflowid;

        /// <summary>
        /// This field is overwritten on every handler call, so a value written from outside lasts
        /// only until the next effective property change.
        /// </summary>
        public bool settingsChanged = false;

        /// <summary>
        /// Create a new CaptureDradeVioMFP object with values set to defaults
        /// </summary>
        public CaptureDradeVioMFP()
        {
            _id = 0;
            // Defaults are assigned through the properties, so each one runs the handler. The
            // twins are still null and no subscriber can exist yet, so settingsChanged stays false
            // and no event fires. ColorAuto, Resolution100, Resolution600 and MarkForDelete keep
            // their default of false.
            Active = false;
            ColorDefault = ScanColor.Color;
            ColorLock = false;
            // The chained assignment runs right to left, so ColorBlackWhite is set first, then
            // ColorGrayscale, then ColorColor, each to true.
            ColorColor = ColorGrayscale = ColorBlackWhite = true;
            ResolutionDefault = ScanResolution.Resolution300;
            ResolutionLock = false;
            Resolution300 = Resolution400 = true;
            Resolution200 = true;
            Interlock = false;
        }
        public int Id
        {
            get { return _id; }
            set
            {
                // If the value already matches, the setter does nothing: no flag update, no
                // handler call and no event.
                if (_id != value)
                {
                    _id = value;
                    // The else belongs to the inner if. For example, with a baseline Id of 5,
                    // setting 7 marks the Id changed, and setting 5 again clears the flag.
                    // settingsChanged returns to false only if every other flag is also clear.
                    if (_idorig != null)
                        if (_idorig == value)
                            _idchanged = false;
                        else
                            _idchanged = true;
                    // The handler runs after the flag update, so the event reports the state that
                    // includes this edit.
                    settingsChanged_handler();
                }
            }
        }
        /// <summary>
        /// This is a plain auto-style property with no change detection.
        /// </summary>
        public int WorkflowId
        {
            get { return _workflowid; }
            set { _workflowid = value; }
        }
        public bool Active
        {
            get { return _active; }
            set {
                if (_active != value) { 
                    _active = value;
                    // The lifted comparison between bool? and bool is false while the twin is
                    // null, but the null check before it skips the flag update altogether in that
                    // case.
                    if (_activeorig != null)
                        if (_activeorig == value)
                            _activechanged = false;
                        else
                            _activechanged = true;
                    settingsChanged_handler();
                }
            }
        }
        public ScanColor ColorDefault
        {
            get { return _colordefault; }
            set
            {
                if (_colordefault != value)
                {
                    _colordefault = value;
                    // The enum is compared through its nullable twin in the same way as the bool
                    // properties. A baseline of Color followed by a set to Grayscale marks the
                    // property changed.
                    if (_colordefaultorig != null)
                        if (_colordefaultorig == value)
                            _colordefaultchanged = false;
                        else
                            _colordefaultchanged = true;
                    settingsChanged_handler();
                }
            }
        }
        public bool ColorLock
        {
            get { return _colorlock; }
            set
            {
                if (_colorlock != value)
                {
                    _colorlock = value;
                    if (_colorlockorig != null)
                        if (_colorlockorig == value)
                            _colorlockchanged = false;
                        else
                            _colorlockchanged = true;
                    settingsChanged_handler();
                }
            }
        }
        /// <summary>
        /// ColorAuto is backed by the _colorautoscandetect fields. It is tracked like the other
        /// color options and is included in the handler's check.
        /// </summary>
        public bool ColorAuto
        {
            get { return _colorautoscandetect; }
            set
            {
                if (_colorautoscandetect != value)
                {
                    _colorautoscandetect = value;
                    if (_colorautoscandetectorig != null)
                        if (_colorautoscandetectorig == value)
                            _colorautoscandetectchanged = false;
                        else
                            _colorautoscandetectchanged = true;
                    settingsChanged_handler();
                }
            }
        }
        public bool ColorBlackWhite
        {
            get { return _colorblackwhite; }
            set
            {
                if (_colorblackwhite != value)
                {
                    _colorblackwhite = value;
                    if (_colorblackwhiteorig != null)
                        if (_colorblackwhiteorig == value)
                            _colorblackwhitechanged = false;
                        else
                            _colorblackwhitechanged = true;
                    settingsChanged_handler();
                }
            }
        }
        public bool ColorGrayscale
        {
            get { return _colorgrayscale; }
            set
            {
                if (_colorgrayscale != value)
                {
                    _colorgrayscale = value;
                    if (_colorgrayscaleorig != null)
                        if (_colorgrayscaleorig == value)
                            _colorgrayscalechanged = false;
                        else
                            _colorgrayscalechanged = true;
                    settingsChanged_handler();
                }
            }
        }
        public bool ColorColor
        {
            get { return _colorcolor; }
            set
            {
                if (_colorcolor != value)
                {
                    _colorcolor = value;
                    if (_colorcolororig != null)
                        if (_colorcolororig == value)
                            _colorcolorchanged = false;
                        else
                            _colorcolorchanged = true;
                    settingsChanged_handler();
                }
            }
        }
        /// <summary>
        /// The default resolution is stored as a ScanResolution value and set separately from the
        /// Resolution100–Resolution600 booleans.
        /// </summary>
        public ScanResolution ResolutionDefault
        {
            get { return _resolutiondefault; }
            set
            {
                if (_resolutiondefault != value)
                {
                    _resolutiondefault = value;
                    if (_resolutiondefaultorig != null)
                        if (_resolutiondefaultorig == value)
                            _resolutiondefaultchanged = false;
                        else
                            _resolutiondefaultchanged = true;
                    settingsChanged_handler();
                }
            }
        }
        public bool ResolutionLock
        {
            get { return _resolutionlock; }
            set
            {
                if (_resolutionlock != value)
                {
                    _resolutionlock = value;
                    if (_resolutionlockorig != null)
                        if (_resolutionlockorig == value)
                            _resolutionlockchanged = false;
                        else
                            _resolutionlockchanged = true;
                    settingsChanged_handler();
                }
            }
        }
        /// <summary>
        /// The five resolution booleans are tracked separately from each other. Each has its own
        /// flag, so enabling one and disabling another counts as two changes.
        /// </summary>
        public bool Resolution100
        {
            get { return _resolution100; }
            set
            {
                if (_resolution100 != value)
                {
                    _resolution100 = value;
                    if (_resolution100orig != null)
                        if (_resolution100orig == value)
                            _resolution100changed = false;
                        else
                            _resolution100changed = true;
                    settingsChanged_handler();
                }
            }
        }
        public bool Resolution200
        {
            get { return _resolution200; }
            set
            {
                if (_resolution200 != value)
                {
                    _resolution200 = value;
                    if (_resolution200orig != null)
                        if (_resolution200orig == value)
                            _resolution200changed = false;
                        else
                            _resolution200changed = true;
                    settingsChanged_handler();
                }
            }
        }
        public bool Resolution300
        {
            get { return _resolution300; }
            set
            {
                if (_resolution300 != value)
                {
                    _resolution300 = value;
                    if (_resolution300orig != null)
                        if (_resolution300orig == value)
                            _resolution300changed = false;
                        else
                            _resolution300changed = true;
                    settingsChanged_handler();
                }
            }
        }
        public bool Resolution400
        {
            get { return _resolution400; }
            set
            {
                if (_resolution400 != value)
                {
                    _resolution400 = value;
                    if (_resolution400orig != null)
                        if (_resolution400orig == value)
                            _resolution400changed = false;
                        else
                            _resolution400changed = true;
                    settingsChanged_handler();
                }
            }
        }
        public bool Resolution600
        {
            get { return _resolution600; }
            set
            {
                if (_resolution600 != value)
                {
                    _resolution600 = value;
                    if (_resolution600orig != null)
                        if (_resolution600orig == value)
                            _resolution600changed = false;
                        else
                            _resolution600changed = true;
                    settingsChanged_handler();
                }
            }
        }
        /// <summary>
        /// Interlock is tracked and contributes to settingsChanged like every other property except
        /// WorkflowId.
        /// </summary>
        public bool Interlock
        {
            get { return _interlock; }
            set
            {
                if (_interlock != value)
                {
                    _interlock = value;
                    if (_interlockorig != null)
                        if (_interlockorig == value)
                            _interlockchanged = false;
                        else
                            _interlockchanged = true;
                    settingsChanged_handler();
                }
            }
        }
        /// <summary>
        /// MarkForDelete goes through the same change tracking, so marking a module for deletion
        /// after SetOriginals sets settingsChanged to true.
        /// </summary>
        public bool MarkForDelete
        {
            get { return _markfordelete; }
            set
            {
                if (_markfordelete != value)
                {
                    _markfordelete = value;
                    if (_markfordeleteorig != null)
                        if (_markfordeleteorig == value)
                            _markfordeletechanged = false;
                        else
                            _markfordeletechanged = true;
                    settingsChanged_handler();
                }
            }
        }
        /// <summary>
        /// The handler recomputes the overall state from scratch instead of toggling it. The result
        /// therefore stays correct even when an edit reverts an earlier one.
        /// </summary>
        void settingsChanged_handler()
        {
            // settingsChanged is cleared first, so it ends up true only when at least one flag is
            // set after this call.
            settingsChanged = false;

            // Check for changes
            if (_activechanged || _colorblackwhitechanged || _colordefaultchanged || _colorautoscandetectchanged || _colorcolorchanged || _colorgrayscalechanged || _colorlockchanged || _resolution100changed || _resolution200changed || _resolution300changed || _resolution400changed || _resolution600changed || _resolutiondefaultchanged || _resolutionlockchanged || _interlockchanged || _markfordeletechanged || _idchanged)
                settingsChanged = true;

            // With no subscribers, the event delegate is null, so the check skips the raise. The
            // sender is null, which leaves the Id in the args as the only way for receivers to
            // tell modules apart.
            if (settingsChangedEvent != null)
                settingsChangedEvent(null, new SettingsChangedEventArgs(settingsChanged, _id));
        }
        /// <summary>
        /// The args expose the computed changed state and the module Id as public fields, and they
        /// are created fresh on each raise.
        /// </summary>
        internal sealed class SettingsChangedEventArgs : System.EventArgs
        {
            public bool _changed;
            public int _id;

            public SettingsChangedEventArgs(bool changed, int id)
            {
                _changed = changed;
                _id = id;
            }
        }
        /// <summary>
        /// The event is internal, so only code in the same assembly can subscribe.
        /// </summary>
        internal event System.EventHandler<SettingsChangedEventArgs> settingsChangedEvent;

        /// <summary>
        /// This function MUST be run after the initial object is populated and BEFORE any changes are made.
        /// </summary>
        public void SetOriginals()
        {
            // Calling this again moves the baseline to the current values. It raises no event and
            // does not touch WorkflowId.
            _idorig = _id;
            _activeorig = _active;
            _colordefaultorig = _colordefault;
            _colorlockorig = _colorlock;
            _colorautoscandetectorig = _colorautoscandetect;
            _colorblackwhiteorig = _colorblackwhite;
            _colorgrayscaleorig = _colorgrayscale;
            _colorcolororig = _colorcolor;
            _resolutiondefaultorig = _resolutiondefault;
            _resolutionlockorig = _resolutionlock;
            _resolution100orig = _resolution100;
            _resolution200orig = _resolution200;
            _resolution300orig = _resolution300;
            _resolution400orig = _resolution400;
            _resolution600orig = _resolution600;
            _interlockorig = _interlock;
            _markfordeleteorig = _markfordelete;

            // The flags are cleared directly without calling the handler, so settingsChanged keeps
            // its previous value until the next effective setter call recomputes it.
            _idchanged = false;
            _activechanged = _colorautoscandetectchanged = _colorblackwhitechanged = _colorcolorchanged = _colorgrayscalechanged = _colorlockchanged = _resolution100changed = _resolution200changed = _resolution300changed = _resolution400changed = _resolution600changed = _resolutiondefaultchanged = _resolutionlockchanged = _colordefaultchanged = _interlockchanged = _markfordeletechanged = false;
        }
        public void ResetPropertyChanged()
        {
            // Assigning null removes every subscriber at once. The baseline and the changed flags
            // are left as they are, so later edits still update settingsChanged but notify no one.
            settingsChangedEvent = null;
        }

        /// <summary>
        /// The members have explicit numeric values that are not contiguous, so casting to and from
        /// int must use these exact numbers.
        /// </summary>
        public enum ScanColor
        {
            BlackWhite = 2,
            Grayscale = 5,
            Color = 6,
        }
        /// <summary>
        /// The members are numbered 1 to 5, so their numeric order matches their order from lowest
        /// to highest resolution.
        /// </summary>
        public enum ScanResolution
        {
            Resolution100 = 1,
            Resolution200 = 2,
            Resolution300 = 3,
            Resolution400 = 4,
            Resolution600 = 5,
        }
    }
}
