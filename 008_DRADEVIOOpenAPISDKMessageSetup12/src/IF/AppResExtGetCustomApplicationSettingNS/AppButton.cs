/*
 * Holds a single button name as a plain string property; a new instance reports a null Name until
 * a value is assigned.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetCustomApplicationSettingNS
{
    public class AppButton
    {
        private string m_Name;

        public AppButton()
        {
        }

        //-------------------- V4.11 Func.M.P.1 End


        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
