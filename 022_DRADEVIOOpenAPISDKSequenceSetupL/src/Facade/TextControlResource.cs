using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// The class of resource management text control.
    /// </summary>
    public class TextControlResource : InputControlResource
    {
        #region Fields
        private string m_Text;
        #endregion

        #region Constructors
        /// <summary>
        /// Initialize a new instance of the <see cref="T:TextControlResource"/> class .
        /// </summary>
        public TextControlResource() : base(InputControlType.Text)
        {
            // Text starts empty so the emitted TextControl value is not null by default.
            this.m_Text = string.Empty;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Creates a SDKIF Control.
        /// </summary>
        /// <returns>Instance of the created SDKIF Control.</returns>
        public override IF.ReqSetLanguageDataNS.Control ToControl()
        {
            // The base builds the common fields first; this method only attaches the text-specific
            // part.
            IF.ReqSetLanguageDataNS.Control obj = base.ToControl();
            IF.ReqSetLanguageDataNS.TextControl ctrl = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.TextControl();

            ctrl.Value = m_Text;
            obj.TextControl = ctrl;
            return obj;
        }


        /// <summary>
        /// Parse Control.
        /// </summary>
        /// <param name="source">It designates SDKIF Control object.</param>
        public override void ToControl(IF.ResGetLanguageDataNS.Control source)
        {
            if (source == null) { throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source"); }
            // The common fields are parsed first; the text is then taken only when both the
            // TextControl element and its Value are present.
            base.ToControl(source);

            if ((source.TextControl != null) && (source.TextControl.Value != null))
            {
                this.m_Text = source.TextControl.Value;
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the value of Text.
        /// </summary>
        public string Text
        {
            get { return this.m_Text; }
            set { this.m_Text = value; }
        }
        #endregion
    }
}
