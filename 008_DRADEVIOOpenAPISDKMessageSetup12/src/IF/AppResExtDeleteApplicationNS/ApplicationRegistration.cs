using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtDeleteApplicationNS
{
    /// <summary>
    /// Identifies one application registration by its No, which is held as a string.
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// {%C No %} 値
        /// </summary>
        private string m_No;

        /// <summary>
        /// ApplicationRegistrationクラスのコンストラクタ。
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// 登録番号
        /// </summary>
        public string No
        {
            set { this.m_No = value; }
            get { return this.m_No; }
        }
    }
}
