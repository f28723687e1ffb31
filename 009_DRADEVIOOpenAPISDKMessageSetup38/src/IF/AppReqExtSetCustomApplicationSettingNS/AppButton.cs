/*
 * Holds a single Name string for the app button in the custom application setting request; the
 * property stores and returns it without checks, and it is null until set.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomApplicationSettingNS
{
    public class AppButton
    {
        private String  m_Name;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppButton()
        {
        }

        /// <summary>
        /// 属性Name
        /// </summary>
        public String Name
        {
            set
            {
                this.m_Name = value;
            }
            get
            {
                return this.m_Name;
            }
        }

    }
}
