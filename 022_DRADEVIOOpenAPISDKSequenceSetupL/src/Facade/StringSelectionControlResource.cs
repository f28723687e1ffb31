using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// The class of resource management string selection control.
    /// </summary>
    public class StringSelectionControlResource : InputControlResource
    {
        #region Fields
        private string m_ListButtonID;
        private string m_ListButtonName;
        #endregion

        #region Constructors
        /// <summary>
        /// Initialize a new instance of the <see cref="T:StringSelectionControlResource"/> class .
        /// </summary>
        public StringSelectionControlResource() : base(InputControlType.StringSelection)
        {
            this.m_ListButtonID = string.Empty;
            this.m_ListButtonName = string.Empty;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Creates a SDKIF Control.
        /// </summary>
        /// <returns>Instance of the created SDKIF Control.</returns>
        public override IF.ReqSetLanguageDataNS.Control ToControl()
        {
            IF.ReqSetLanguageDataNS.Control obj = base.ToControl();
            IF.ReqSetLanguageDataNS.StringSelectionControl ctrl = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.StringSelectionControl();

            // A ListButton element is always emitted, even when both of its values are empty.
            ctrl.ListButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ListButton();
            ctrl.ListButton.ID = this.m_ListButtonID;
            ctrl.ListButton.Name = this.m_ListButtonName;
            obj.StringSelectionControl = ctrl;
            return obj;
        }


        /// <summary>
        /// Parse Control.
        /// </summary>
        /// <param name="source">It designates SDKIF Control object.</param>
        public override void ToControl(IF.ResGetLanguageDataNS.Control source)
        {
            if (source == null) { throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source"); }
            // The common fields are parsed before the list button values.
            base.ToControl(source);

            // A missing selection control or list button leaves both values unchanged.
            if ((source.StringSelectionControl != null) && (source.StringSelectionControl.ListButton != null))
            {
                // The ID and Name are each taken separately, so a response can update one and keep
                // the other.
                if (source.StringSelectionControl.ListButton.ID != null)
                {
                    this.m_ListButtonID = source.StringSelectionControl.ListButton.ID;
                }
                if (source.StringSelectionControl.ListButton.Name != null)
                {
                    this.m_ListButtonName = source.StringSelectionControl.ListButton.Name;
                }
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the value of ListButttonID.
        /// </summary>
        public string ListButtonID
        {
            get { return this.m_ListButtonID; }
            set { this.m_ListButtonID = value; }
        }

        /// <summary>
        /// Gets or sets the value of ListButttonName.
        /// </summary>
        public string ListButtonName
        {
            get { return this.m_ListButtonName; }
            set { this.m_ListButtonName = value; }
        }
        #endregion
    }
}
