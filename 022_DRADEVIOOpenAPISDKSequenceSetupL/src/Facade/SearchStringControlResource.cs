/*
 * Carries the list button ID and text of a search string input control between the facade and the
 * language data's Control structures. ToControl starts from the Control the base class builds for
 * the SearchString type and attaches a new SearchStringControl holding the list button. The
 * overload taking a response Control lets the base read its part first, then copies the button's
 * ID and name.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 検索文字列コントロールのリソース: the ID and text of its list button, written as and read
    /// from the language data's SearchStringControl in the form StringSelectionControlResource
    /// uses for its list button.
    /// </summary>
    public class SearchStringControlResource : InputControlResource
    {
        /// <summary>
        /// Both fields start as empty strings, so a fresh resource writes empty strings, not null,
        /// for the button.
        /// </summary>
        private string m_ListButtonID;
        private string m_ListButtonName;

        public SearchStringControlResource() : base(InputControlType.SearchString)
        {
            this.m_ListButtonID = string.Empty;
            this.m_ListButtonName = string.Empty;
        }

        public override IF.ReqSetLanguageDataNS.Control ToControl()
        {
            IF.ReqSetLanguageDataNS.Control obj = base.ToControl();
            IF.ReqSetLanguageDataNS.SearchStringControl ctrl = new IF.ReqSetLanguageDataNS.SearchStringControl();
            ctrl.ListButton = new IF.ReqSetLanguageDataNS.ListButton();
            ctrl.ListButton.ID = this.m_ListButtonID;
            ctrl.ListButton.Name = this.m_ListButtonName;
            obj.SearchStringControl = ctrl;
            return obj;
        }

        public override void ToControl(IF.ResGetLanguageDataNS.Control source)
        {
            // The null check comes before base.ToControl, so a null source throws the SDK's own
            // ArgumentNullException type before the base sees it.
            if (source == null) { throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source"); }
            base.ToControl(source);
            // The ID and the name are each copied only when present, so a reply carrying just one
            // of them leaves the other as it was.
            if ((source.SearchStringControl != null) && (source.SearchStringControl.ListButton != null))
            {
                if (source.SearchStringControl.ListButton.ID != null)
                {
                    this.m_ListButtonID = source.SearchStringControl.ListButton.ID;
                }
                if (source.SearchStringControl.ListButton.Name != null)
                {
                    this.m_ListButtonName = source.SearchStringControl.ListButton.Name;
                }
            }
        }

        public string ListButtonID
        {
            get { return this.m_ListButtonID; }
            set { this.m_ListButtonID = value; }
        }

        public string ListButtonName
        {
            get { return this.m_ListButtonName; }
            set { this.m_ListButtonName = value; }
        }
    }
}
