/*
 * Carries only a string ID for a custom setting, which stays null until assigned.
 */
using System.Xml.Serialization;
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetCustomControlNS
{
	public class CustomSetting
	{
		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		private string m_ID;
        public CustomSetting()
        {
        }

	} // end class CustomSetting
}
