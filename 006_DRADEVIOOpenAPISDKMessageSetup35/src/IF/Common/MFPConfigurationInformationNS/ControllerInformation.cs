/*
 * Holds one optional text setting for the controller, with a copy method and a value comparison
 * that MFPConfigurationInformation calls when it clones or compares itself.
 */
using System.Xml.Serialization;
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.MFPConfigurationInformationNS
{
	public class ControllerInformation
	{
		public string FierySetting
		{
			get { return m_FierySetting; }
			set { m_FierySetting = value; }
		}
		private string m_FierySetting;
        public ControllerInformation()
        {
        }

		/// <summary>
		/// Clone
		/// </summary>
		public ControllerInformation Clone ()
		{
  			ControllerInformation data = new ControllerInformation();
            // Strings are immutable, so sharing the reference still gives an independent copy.
            data.FierySetting = this.m_FierySetting;
            return data;		
		}
        /// Equals
        public bool Equals(ControllerInformation obj)
        {
            if (obj != null)
            {
                
                // If exactly one side is null, the objects differ. If both are null, the field
                // counts as a match and the method falls through to true.
                if ((this.m_FierySetting == null && obj.FierySetting != null) ||
                    (this.m_FierySetting != null && obj.FierySetting == null))
                {
                    return false;
                }
                else if (this.m_FierySetting != null && obj.FierySetting != null &&
                         !obj.FierySetting.Equals(this.m_FierySetting))
                {
                    // When both values are set, string Equals compares them ordinally and
                    // case-sensitively, so "On" and "on" differ.
                    return false;
                }
                return true;
            }
            return false;
        }	

	}
}
