using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ShortCutListNS
{
	/// <summary>
	/// application registration class
	/// </summary>
	public class ApplicationRegistration
	{
		private string m_Name;

		/// <summary>
		/// Initializes a new instance of the ApplicationRegistration class.
		/// </summary>
		public ApplicationRegistration() : base()
		{
		}

		/// <summary>
		/// Creates a copy of this instance of ApplicationRegistration.
		/// </summary>
		/// <returns> instance of ApplicationRegistration class</returns>
		public ApplicationRegistration Clone()
		{
			// The copy has only the one string field, so it is fully independent of the original.
			ApplicationRegistration target = new ApplicationRegistration();
			target.Name = this.m_Name;
			return target;
		}

	    /// <summary>
	    /// Application setting name in user box setting
	    /// </summary>
	    public string Name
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
