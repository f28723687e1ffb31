/*
 * Response model for setting an application. It carries a result object and an application
 * registration, each optional. The model serializes through DataModelsBase, clones deeply, and
 * compares member by member. The result is handled before the registration in both Clone and
 * Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetApplicationNS 
{
    public class ResSetApplication: DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase 
    {
        // パラメータを定義する
        #region Parameters
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result m_Result;
        private ApplicationRegistration m_ApplicationRegistration;
        #endregion
        // コンストラクタ
        #region Constructor 
        public ResSetApplication() 
        {
            // Both members start null, and Clone and Equals test for that before using them.
            m_Result = null;
            m_ApplicationRegistration = null;
        }
        #endregion
        #region Method XmlSerialize
        /// <summary>
        /// Forwards to the DataModelsBase implementation.
        /// </summary>
        public string XmlSerialize() {
            return base.XmlSerialize();
        }
        #endregion
        #region Method XmlDeserialize
        /// <summary>
        /// Casts the base result to this type; a null result stays null, and an object of another
        /// type throws InvalidCastException.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetApplicationNS.ResSetApplication XmlDeserialize(string s) {
            return (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetApplicationNS.ResSetApplication)base.XmlDeserialize(s);
        }
        #endregion

        /// <summary>
        /// Each non-null member is replaced by its own Clone, so the copy shares no nested object
        /// with the original.
        /// </summary>
        public ResSetApplication Clone() {
            ResSetApplication val = new ResSetApplication();
            if( this.m_Result != null) {
                val.Result = this.m_Result.Clone();        
            }
            if (this.m_ApplicationRegistration != null) {
                val.ApplicationRegistration = this.m_ApplicationRegistration.Clone();                                
            }

            return val;

        }

        /// <summary>
        /// The result is compared first. A registration difference is only reached when the results
        /// match.
        /// </summary>
        public bool Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetApplicationNS.ResSetApplication obj) {
            if (obj != null) {
                if (m_Result == null && obj.Result != null) { return false; }
                if (m_Result != null && obj.Result == null) { return false; }
                if (m_Result != null && obj.Result != null) { if (!obj.Result.Equals(m_Result)) { return false; } }
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null) { return false; }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration == null) { return false; }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null) { if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration)) { return false; } }

                return true;
            }
            else {
                // A null argument is always unequal.
                return false;
            }
        }

        #region Setter/Getter
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result Result { get { return m_Result; } set { m_Result = value; } }        
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }        
        #endregion
    }
}
