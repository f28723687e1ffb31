/*
 * Request model for setting an account map. It bundles an application registration, a special user
 * type string, and an account map. The model serializes to and from XML through DataModelsBase,
 * clones deeply, and compares member by member. Clone and Equals handle the three members in
 * declaration order. The two object members go through their own Clone and Equals; the string is
 * shared and compared as a string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS 
{
    public class ReqSetAccountMap: DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase 
    {
        // パラメータを定義する
        #region Parameters
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// Has no explicit initializer in the default constructor, so it stays at the string
        /// default of null until it is set.
        /// </summary>
        private string  m_SpecialUserType;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.AccountMap m_AccountMap;
        #endregion
        // コンストラクタ
        #region Constructor 
        public ReqSetAccountMap() 
        {
            // Only the two object members are set here; the special user type is left null by
            // default.
            m_ApplicationRegistration = null;
            m_AccountMap = null;
        }
        
        /// <summary>
        /// All three arguments are stored as given, with no null checks and no copying.
        /// </summary>
        public ReqSetAccountMap(ApplicationRegistration applicationRegistration, string specialUserType, DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.AccountMap accountMap) 
        {
            m_ApplicationRegistration = applicationRegistration;
            m_SpecialUserType = specialUserType;
            m_AccountMap = accountMap;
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
        /// The base result is cast to this type, so an object of another type throws
        /// InvalidCastException and a null result passes through as null.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap XmlDeserialize(string s) {
            return (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap)base.XmlDeserialize(s);
        }
        #endregion

        /// <summary>
        /// The registration and the account map are cloned only when non-null, and otherwise stay
        /// null from the constructor.
        /// </summary>
        public ReqSetAccountMap Clone() {
            ReqSetAccountMap val = new ReqSetAccountMap();
            if( this.m_ApplicationRegistration != null) {
                val.ApplicationRegistration = this.m_ApplicationRegistration.Clone();        
            }
         
            // Strings are immutable, so sharing the same string between the original and the copy
            // cannot link their later changes.
            val.SpecialUserType = m_SpecialUserType;
            if( this.m_AccountMap != null) {
                val.AccountMap = this.m_AccountMap.Clone();        
            }

            return val;

        }

        /// <summary>
        /// Members are compared in order, and the method returns false at the first mismatch. In
        /// each case null on one side only fails, null on both sides passes, and otherwise obj's
        /// member's Equals decides.
        /// </summary>
        public bool Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap obj) {
            if (obj != null) {
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null) { return false; }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration == null) { return false; }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null) { if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration)) { return false; } }
                // String.Equals is ordinal and case-sensitive, so "Admin" and "admin" count as
                // different special user types.
                if (m_SpecialUserType == null && obj.SpecialUserType != null) { return false; }
                if (m_SpecialUserType != null && obj.SpecialUserType == null) { return false; }
                if (m_SpecialUserType != null && obj.SpecialUserType != null) { if (!obj.SpecialUserType.Equals(m_SpecialUserType)) { return false; } }
                if (m_AccountMap == null && obj.AccountMap != null) { return false; }
                if (m_AccountMap != null && obj.AccountMap == null) { return false; }
                if (m_AccountMap != null && obj.AccountMap != null) { if (!obj.AccountMap.Equals(m_AccountMap)) { return false; } }

                return true;
            }
            else {
                // A null argument is always unequal.
                return false;
            }
        }

        #region Setter/Getter
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }        
        public string SpecialUserType { get { return m_SpecialUserType; } set { m_SpecialUserType = value; } }        
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.AccountMap AccountMap { get { return m_AccountMap; } set { m_AccountMap = value; } }        
        #endregion
    }
}
