using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtDeleteApplicationNS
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
        /// オブジェクトのクローンを作成します.
        /// </summary>
        /// <remarks>
        /// {%C メンバのいずれかが null ならクローンのメンバは null になる%}
        /// 
        /// このオブジェクトと同じ属性値を持つオブジェクトのインスタンスを生成します.
        /// </remarks>
        /// <returns>このオブジェクトのクローンが返却されます.</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration theApplicationRegistration = new ApplicationRegistration();
            // Strings cannot be changed, so copying the reference gives the clone its own value in
            // effect.
            theApplicationRegistration.No = this.m_No;
            return theApplicationRegistration;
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
