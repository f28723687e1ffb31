/*
 * Represents a multiple-selection input control with a fixed set of choices, and converts it to
 * and from the language-data messages. The base class handles the common control fields. This
 * class adds the selection list, built from and filled into its own Selections collection. The
 * writing method targets the set-language-data request type, while the reading method takes the
 * get-language-data response type.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class StaticMultipleSelectionControlResource : InputControlResource
    {
        #region Construct
        private SelectionResourceCollection m_Selections;

        public StaticMultipleSelectionControlResource()
            : base(InputControlType.MultipleSelectionControl)
        {
            m_Selections = new SelectionResourceCollection();
        }
        #endregion

        #region Method
        /// <summary>
        /// The base builds the control first. A selection list is always attached, with one entry
        /// for each item of Selections in order, and it is empty when there are none.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control ToControl()
        {
            IF.ReqSetLanguageDataNS.Control control = base.ToControl();
            control.StaticMultipleSelectionControl = new IF.ReqSetLanguageDataNS.StaticMultipleSelectionControl();
            control.StaticMultipleSelectionControl.SelectionList = new IF.ReqSetLanguageDataNS.SelectionList();
            foreach (SelectionResource selection in m_Selections)
            {
                control.StaticMultipleSelectionControl.SelectionList.Add(selection.ToSelection());
            }
            return control;
        }

        /// <summary>
        /// A null source throws SDKLibraryArgumentNullException. Selections found in the response
        /// are appended to the existing ones, so reading twice duplicates them. A missing selection
        /// list leaves Selections unchanged.
        /// </summary>
        public override void ToControl(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            base.ToControl(source);

            if (source.StaticMultipleSelectionControl != null)
            {
                if (source.StaticMultipleSelectionControl.SelectionList != null)
                {
                    if (source.StaticMultipleSelectionControl.SelectionList.Selection != null)
                    {
                        foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection selection in source.StaticMultipleSelectionControl.SelectionList.Selection)
                        {
                            SelectionResource selectionResource = new SelectionResource();
                            selectionResource.ToSelection(selection);
                            this.m_Selections.Add(selectionResource);
                        }
                    }
                }
            }
        }
        #endregion

        #region Properties
        public SelectionResourceCollection Selections
        {
            get { return m_Selections; }
            set { m_Selections = value; }
        }
        #endregion
    }
}
