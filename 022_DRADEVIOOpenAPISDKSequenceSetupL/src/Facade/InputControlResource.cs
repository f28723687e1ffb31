using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// The base class of resource management input control.
    /// </summary>
    public class InputControlResource
    {
        #region Fields
        private string m_Name;
        private string m_Message;
        private string m_ShortMessage;
        private string m_ID;
        /// <summary>
        /// The subclasses fix this type through their constructors, but the Type setter and parsing
        /// can still change it.
        /// </summary>
        private InputControlType m_Type;
        #endregion

        #region Constructors
        /// <summary>
        /// Initialize a new instance of the <see cref="T:InputControlResource"/> class .
        /// </summary>
        /// <param name="inputControlType">The type of the resource management input control.</param>
        public InputControlResource(InputControlType inputControlType)
        {
            // The text fields start empty so that ToControl never emits null strings unless a
            // caller assigns null.
            m_Name = string.Empty;
            m_Message = string.Empty;
            m_ShortMessage = string.Empty;
            m_ID = string.Empty;
            m_Type = inputControlType;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Creates a SDKIF Control.
        /// </summary>
        /// <returns>Instance of the created SDKIF Control.</returns>
        public virtual IF.ReqSetLanguageDataNS.Control ToControl()
        {
            IF.ReqSetLanguageDataNS.Control obj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control();
            obj.CustomName = this.m_Name;
            obj.Message = this.m_Message;
            obj.ShortMessage = this.m_ShortMessage;
            obj.ID = this.m_ID;
            // The control type is sent as its integer value written as a decimal string.
            obj.Type = ((int)this.m_Type).ToString();
            return obj;
        }


        /// <summary>
        /// Parse Control.
        /// </summary>
        /// <param name="source">It designates SDKIF Control object.</param>
        public virtual void ToControl(IF.ReqSetLanguageDataNS.Control source)
        {
            if (source == null) { throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source"); }
            // Each field is overwritten only when the source supplies it, so absent elements keep
            // the current values.
            if (source.CustomName != null) { this.m_Name = source.CustomName; }
            if (source.Message != null) { this.m_Message = source.Message; }
            if (source.ShortMessage != null) { this.m_ShortMessage = source.ShortMessage; }
            if (source.ID != null) { this.m_ID = source.ID; }
            // A non-numeric Type makes int.Parse throw, and an unknown number is cast without
            // being checked.
            if (source.Type != null) { this.m_Type = (InputControlType)int.Parse(source.Type); }
        }


        /// <summary>
        /// Parse Control.
        /// </summary>
        /// <param name="source">It designates SDKIF Control object.</param>
        public virtual void ToControl(IF.ResGetLanguageDataNS.Control source)
        {
            // This overload reads the get-language-data response and uses the same per-field rules
            // as the request overload.
            if (source == null) { throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source"); }
            if (source.CustomName != null) { this.m_Name = source.CustomName; }
            if (source.Message != null) { this.m_Message = source.Message; }
            if (source.ShortMessage != null) { this.m_ShortMessage = source.ShortMessage; }
            if (source.ID != null) { this.m_ID = source.ID; }
            if (source.Type != null) { this.m_Type = (InputControlType)int.Parse(source.Type); }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the value of Name.
        /// </summary>
        public string Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }

        /// <summary>
        /// Gets or sets the value of Message.
        /// </summary>
        public string Message
        {
            get { return this.m_Message; }
            set { this.m_Message = value; }
        }

        /// <summary>
        /// Gets or sets the value of ShortMessage.
        /// </summary>
        public string ShortMessage
        {
            get { return this.m_ShortMessage; }
            set { this.m_ShortMessage = value; }
        }

        /// <summary>
        /// Gets or sets the value of ID.
        /// </summary>
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        public InputControlType Type
        {
            get { return this.m_Type; }
            set { this.m_Type = value; }
        }
        #endregion
    }
}
