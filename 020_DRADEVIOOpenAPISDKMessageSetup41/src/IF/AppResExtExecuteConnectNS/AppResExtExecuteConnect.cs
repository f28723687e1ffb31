/*
 * A container of three nested objects, FunctionVersion, Result and ConnectionResult, any of which
 * may be null, that can be turned into XML text and back. XmlSerialize and XmlDeserialize hand the
 * work to DataModelsBase and only cast the outcome to this type. Clone and Equals walk the three
 * members in the same fixed order and call each member's own Clone or Equals. ConnectionResult
 * nests further objects, so copying or comparing one instance goes down that whole tree.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
using System.Xml.Serialization;
using System;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtExecuteConnectNS
{
	public class AppResExtExecuteConnect : DataModelsBase
	{
		public FunctionVersion FunctionVersion
		{
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}
		private FunctionVersion m_FunctionVersion;
		
		public Result Result
		{
			get { return m_Result; }
			set { m_Result = value; }
		}
		private Result m_Result;
		public ConnectionResult ConnectionResult
		{
			get { return m_ConnectionResult; }
			set { m_ConnectionResult = value; }
		}
		private ConnectionResult m_ConnectionResult;
		/// <summary>
		/// All three members start as null, so a new instance clones to another all-null instance
		/// and compares equal to it.
		/// </summary>
		public AppResExtExecuteConnect()
		{
			m_FunctionVersion = null;
			m_Result = null;
			m_ConnectionResult = null;
		}

		/// <summary>
		/// Serializer
		/// </summary>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// Deserializer
		/// </summary>
		public AppResExtExecuteConnect XmlDeserialize(string s)
		{
			// Only the cast happens here. A null from the base passes through as null, while an
			// object of another type makes the cast throw InvalidCastException.
			return (AppResExtExecuteConnect)base.XmlDeserialize(s);
		}
		/// <summary>
		/// Clone
		/// </summary>
		public AppResExtExecuteConnect Clone ()
		{
  			// Each non-null member is copied through its own Clone, and a null member is simply
  			// not assigned. The copy therefore keeps the source's null layout, because the
  			// constructor already set every member to null.
  			AppResExtExecuteConnect data = new AppResExtExecuteConnect();
			if (m_FunctionVersion != null) { data.FunctionVersion = m_FunctionVersion.Clone(); }
			if (m_Result != null) { data.Result = m_Result.Clone(); }
			if (m_ConnectionResult != null) { data.ConnectionResult = m_ConnectionResult.Clone(); }
            return data;		
		}
        /// Equals
        public bool Equals(AppResExtExecuteConnect obj)
        {
            if (obj != null)
            {
				// Each member goes through the same test: null on one side only means unequal, two
				// non-null values go to the member's Equals, and two nulls match and move on to
				// the next member. For example, FunctionVersion null on both sides and Result set
				// on only one side returns false at the Result test.
				if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) ||
                    (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null && obj.FunctionVersion != null &&
                         !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }

				if ((this.m_Result == null && obj.Result != null) ||
                    (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else if (this.m_Result != null && obj.Result != null &&
                         !obj.Result.Equals(this.m_Result))
                {
                    return false;
                }

				if ((this.m_ConnectionResult == null && obj.ConnectionResult != null) ||
                    (this.m_ConnectionResult != null && obj.ConnectionResult == null))
                {
                    return false;
                }
                else if (this.m_ConnectionResult != null && obj.ConnectionResult != null &&
                         !obj.ConnectionResult.Equals(this.m_ConnectionResult))
                {
                    return false;
                }
                return true;
            }
            // A null argument always compares unequal, even to an all-null instance.
            return false;
        }	

	} // end class AppResExtExecuteConnect
} // end namespace
