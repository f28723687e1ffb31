/*
 * Holds the two button captions of a toggle input control and moves them between the SDK's
 * set-language request model and its get-language response model. The base class, built with the
 * TOGGLE type, handles the common control data, and this class adds only the ToggleControl part.
 * In both directions the base is called first, so the shared fields are filled before the toggle
 * captions are attached or read.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class ToggleControlResource : InputControlResource
    {
        /// <summary>
        /// Both captions start as empty strings rather than null, so ToControl sends a string even
        /// when no caller sets them.
        /// </summary>
        string m_TrueButtonName;
        string m_FalseButtonName;

        public ToggleControlResource()
            : base(InputControlType.TOGGLE)
        {
            m_FalseButtonName = string.Empty;
            m_TrueButtonName = string.Empty;
        }

        /// <summary>
        /// Control インスタンスを返す
        /// </summary>
        /// <returns>Control インスタンス</returns>
        public override IF.ReqSetLanguageDataNS.Control ToControl()
        {
            IF.ReqSetLanguageDataNS.Control rtn = base.ToControl();

            IF.ReqSetLanguageDataNS.ToggleControl toggle = new IF.ReqSetLanguageDataNS.ToggleControl();
            toggle.FalseButtonName = m_FalseButtonName;
            toggle.TrueButtonName = m_TrueButtonName;
            rtn.ToggleControl = toggle;

            return rtn;
        }

        /// <summary>
        /// Control インスタンスを代入する
        /// </summary>
        /// <param name="source">Control インスタンス</param>
        public override void ToControl(IF.ResGetLanguageDataNS.Control source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            base.ToControl(source);

            // A missing ToggleControl or a null caption keeps the current value; for example, a
            // source with only TrueButtonName set keeps the old false caption.
            if (source.ToggleControl != null)
            {
                if (source.ToggleControl.FalseButtonName != null)
                {
                    m_FalseButtonName = source.ToggleControl.FalseButtonName;
                }
                if (source.ToggleControl.TrueButtonName != null)
                {
                    m_TrueButtonName = source.ToggleControl.TrueButtonName;
                }
            }
        }

        public string TrueButtonName
        {
            get { return m_TrueButtonName; }
            set { m_TrueButtonName = value; }
        }

        public string FalseButtonName
        {
            get { return m_FalseButtonName; }
            set { m_FalseButtonName = value; }
        }
    }
}
