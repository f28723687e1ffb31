using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ApplicationGroupingSettingNS
{
    public class GeneralApplicationRegistrationList
    {
        private ApplicationRegistration[] m_ApplicationRegistration;
        /// <summary>機能ごとの設定
        /// <para>機能ごとの設定</para>
        /// </summary>

        /// <summary>
        /// インスタンス
        /// </summary>
        public GeneralApplicationRegistrationList()
        {
            m_ApplicationRegistration = null;
        }

        #region アクセサ
        /// <summary>
        /// GeneralApplicationRegistrationList型のApplicationRegistration配列要素の要素数を返す
        /// <para>無い場合は”0”を返す</para>
        /// </summary>
        public string ArraySize
        {
            // The setter ignores what it is given, so the count always reflects the array.
            set {  }
            get
            {
                if (null == m_ApplicationRegistration)
                {
                    return "0";
                }
                return m_ApplicationRegistration.Length.ToString();
            }
        }
        #region ApplicationRegistration
        /// <summary>
        /// GeneralApplicationRegistrationListの配列データアクセサ
        /// <para>機能ごとの設定</para>
        /// </summary>
        [XmlElement("ApplicationRegistration")]
        public ApplicationRegistration[] ApplicationRegistration
        {
            set { m_ApplicationRegistration = value; }
            get { return m_ApplicationRegistration; }
        }

        #endregion
        #endregion
    }
}
