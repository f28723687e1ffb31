/*
 * Names one custom setting by its ID string for the get-custom-control request. ID is null until
 * assigned.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtGetCustomControlNS
{
    public class CustomSetting
    {
        private string m_ID;

        public CustomSetting()
        {
        }

        //-------------------- V4.11 Func.M.P.1 End


        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
    }
}
