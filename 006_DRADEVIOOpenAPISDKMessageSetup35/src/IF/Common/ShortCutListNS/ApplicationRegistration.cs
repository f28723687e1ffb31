using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ShortCutListNS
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
		/// Compares 2 instances to determine whether values are the same.
		/// </summary>
		/// <param name="obj">an instance of ApplicationRegistration to be compared</param>
		/// <returns>
		///	true : values are the same
		///	false: values are not the same
		/// </returns>
		public bool Equals(ApplicationRegistration obj)
		{
			// A null argument returns false. Names are compared ordinally, and two null names
			// count as equal.
			if (obj != null)
			{
				if (this.m_Name == null && obj.Name != null || this.m_Name != null && obj.Name == null)
				{
					return false;
				}
				if (this.m_Name != null && obj.Name != null && !obj.Name.Equals(this.m_Name))
				{
					return false;
				}
				return true;
			}
			return false;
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
