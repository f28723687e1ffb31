/*
 * Holds the arguments of an account map request, an application registration object and a special
 * user type string, and passes XML conversion to DataModelsBase. Clone copies the registration
 * through its own Clone and the string by reference, while Equals compares the registration
 * through its Equals and the string by value, with null matching only null.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS
{
    /// <summary>
    /// SetupLibraryのRequest Classの1つ。AccountMap取得時の引数データを格納する。
    /// </summary>
    public class ReqGetAccountMap : DataModelsBase
    {
        #region define private member
        /// <summary>
        /// May stay null; Clone and Equals both check for that before touching it.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        private string m_SpecialUserType;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReqGetAccountMap()
        {
            // m_SpecialUserType is left at its default of null.
            m_ApplicationRegistration = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="applicationRegistration">ApplicationRegistrationプロパティ</param>
        /// <param name="specialUserType">SpecialUserTypeプロパティ</param>
        public ReqGetAccountMap(ApplicationRegistration applicationRegistration, string specialUserType)
        {
            m_ApplicationRegistration = applicationRegistration;
            m_SpecialUserType = specialUserType;
        }

        /// <summary>
        /// Serializeメソッド
        /// </summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            // Forwards to the base class, which produces the XML string.
            return base.XmlSerialize();
        }
        /// <summary>
        /// Deserializeメソッド
        /// </summary>
        /// <param name="s">XML文字列</param>
        /// <returns>本クラス</returns>
        public ReqGetAccountMap XmlDeserialize(string s)
        {
            // The cast passes a null result through and throws InvalidCastException if the base
            // returns an object of another type.
            return (ReqGetAccountMap)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>本クラス</returns>
        public ReqGetAccountMap Clone()
        {
            ReqGetAccountMap tClass = new ReqGetAccountMap();
            // Only a non-null registration is cloned; otherwise the new request keeps the null set
            // by its constructor.
            if (m_ApplicationRegistration != null)
                tClass.ApplicationRegistration = m_ApplicationRegistration.Clone();
            tClass.SpecialUserType = m_SpecialUserType;
            return tClass;
        }

        /// <summary>
        /// Equalsメソッド
        /// </summary>
        /// <param name="obj">ReqGetAccountMap</param>
        /// <returns>True：同一の場合　False：異なる場合</returns>
        public bool Equals(ReqGetAccountMap obj)
        {
            if (obj != null)
            {
                // The registration is compared first; a mismatch in presence returns false before
                // SpecialUserType is looked at.
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                    return false;
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                        return false;

                // Two requests with equal registrations but SpecialUserType "A" against null
                // differ here.
                if ((m_SpecialUserType == null && obj.SpecialUserType != null) || (m_SpecialUserType != null && obj.SpecialUserType == null))
                    return false;
                if (m_SpecialUserType != null && obj.SpecialUserType != null && !obj.SpecialUserType.Equals(m_SpecialUserType))
                        return false;

                return true;
            }
            return false;
        }
        /// <summary>
        /// ApplicationRegistrationプロパティ
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            // The setter stores the given reference, so the request and the caller share that
            // registration object.
            set { m_ApplicationRegistration = value; }
            get { return m_ApplicationRegistration; }
        }
        /// <summary>
        /// SpecialUserTypeプロパティ
        /// </summary>
        public string SpecialUserType
        {
            set { m_SpecialUserType = value; }
            get { return m_SpecialUserType; }
        }
    }

}
