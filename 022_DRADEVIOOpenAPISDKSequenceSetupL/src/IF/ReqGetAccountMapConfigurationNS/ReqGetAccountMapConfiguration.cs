/*
 * Request model that carries one optional application registration. It adds XML round-tripping
 * through DataModelsBase, deep copying, and null-aware comparison. Clone and Equals follow the
 * same pattern as the other models here: a null member is carried over as null, and a non-null
 * member is cloned or compared by its own methods.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS 
{
    public class ReqGetAccountMapConfiguration: DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase 
    {
        // パラメータを定義する
        #region Parameters
        private ApplicationRegistration m_ApplicationRegistration;
        #endregion
        // コンストラクタ
        #region Constructor 
        public ReqGetAccountMapConfiguration() 
        {
            m_ApplicationRegistration = null;
        }
        
        /// <summary>
        /// The given registration is stored by reference, so later changes the caller makes to that
        /// object show through this request.
        /// </summary>
        public ReqGetAccountMapConfiguration(ApplicationRegistration applicationRegistration) 
        {
            m_ApplicationRegistration = applicationRegistration;
        }
        #endregion
        #region Method XmlSerialize
        /// <summary>
        /// Forwards to the DataModelsBase implementation, which does all the serializing.
        /// </summary>
        public string XmlSerialize() {
            return base.XmlSerialize();
        }
        #endregion
        #region Method XmlDeserialize
        /// <summary>
        /// Casts the base result to this type. If the base returns an object of another type, the
        /// cast throws InvalidCastException; if it returns null, the result is null.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration XmlDeserialize(string s) {
            return (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration)base.XmlDeserialize(s);
        }
        #endregion

        /// <summary>
        /// A null registration stays null in the copy. A non-null one is replaced by its own Clone,
        /// so the copy does not share that object with the original.
        /// </summary>
        public ReqGetAccountMapConfiguration Clone() {
            ReqGetAccountMapConfiguration val = new ReqGetAccountMapConfiguration();
            if( this.m_ApplicationRegistration != null) {
                val.ApplicationRegistration = this.m_ApplicationRegistration.Clone();        
            }

            return val;

        }

        /// <summary>
        /// A registration that is null on exactly one side fails. If both are null they match; if
        /// neither is null, obj's registration decides through its Equals.
        /// </summary>
        public bool Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration obj) {
            if (obj != null) {
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null) { return false; }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration == null) { return false; }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null) { if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration)) { return false; } }

                return true;
            }
            else {
                // A null argument is never equal, even to an instance with no registration.
                return false;
            }
        }

        #region Setter/Getter
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }        
        #endregion
    }
}
