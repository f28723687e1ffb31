/*
 * Adds a list of selection items to the common input-control resource fields and carries them into
 * and out of the language-data Control objects. The base class fills the shared name, message, ID
 * and type, and this class then attaches a StaticSelectionControl built from its selections.
 * Reading only handles the response-side Control. The request-side overload is inherited and does
 * not read selections.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// The class of resource management Static selection control.
    /// </summary>
    public class StaticSelectionControlResource : InputControlResource
    {
        #region Fields
        private SelectionResourceCollection m_Selections;
        #endregion

        #region Constructors
        /// <summary>
        /// Initialize a new instance of the <see cref="T:StaticSelectionControlResource"/> class .
        /// </summary>
        public StaticSelectionControlResource() : base(InputControlType.StaticSelection)
        {
            // The type is fixed to StaticSelection by the base constructor. The selection list
            // starts empty, not null.
            this.m_Selections = new SelectionResourceCollection();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Creates a SDKIF Control.
        /// </summary>
        /// <returns>Instance of the created SDKIF Control.</returns>
        public override IF.ReqSetLanguageDataNS.Control ToControl()
        {
            // The base fills the common fields first, and the static-selection part is attached to
            // the same object afterwards.
            IF.ReqSetLanguageDataNS.Control obj = base.ToControl();
            obj.StaticSelectionControl = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.StaticSelectionControl();
            // The selection list is always created, so an instance without selections still sends
            // an empty list.
            obj.StaticSelectionControl.SelectionList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.SelectionList();
            foreach (SelectionResource item in m_Selections)
            {
                obj.StaticSelectionControl.SelectionList.Add(item.ToSelection());
            }
            return obj;
        }


        /// <summary>
        /// Parse Control.
        /// </summary>
        /// <param name="source">It designates SDKIF Control object.</param>
        public override void ToControl(IF.ResGetLanguageDataNS.Control source)
        {
            if (source == null) { throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source"); }
            // Base parsing copies the common non-null fields before the selections are read.
            base.ToControl(source);

            // A missing control, list or array adds no selections instead of failing.
            if (source.StaticSelectionControl != null &&
                source.StaticSelectionControl.SelectionList != null &&
                source.StaticSelectionControl.SelectionList.Selection != null)
            {
                foreach (IF.ResGetLanguageDataNS.Selection item in source.StaticSelectionControl.SelectionList.Selection)
                {
                    SelectionResource sel = new SelectionResource();
                    sel.ToSelection(item);
                    // Parsed selections are appended to any already held, in source order. Parsing
                    // twice duplicates them.
                    this.m_Selections.Add(sel);
                }
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the selection list.
        /// </summary>
        public SelectionResourceCollection Selections
        {
            get { return this.m_Selections; }
            set { this.m_Selections = value; }
        }
        #endregion
    }
}
