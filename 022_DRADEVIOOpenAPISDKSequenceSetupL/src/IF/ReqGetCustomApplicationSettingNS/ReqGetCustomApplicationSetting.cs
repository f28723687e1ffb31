using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS
{
	/// <summary>
	/// A class representing the ReqGetCustomApplicationSetting.
	/// </summary>
	public class ReqGetCustomApplicationSetting : DataModelsBase
	{
        /// <summary>
		/// The indicater for Kind. 
		/// </summary>
		private string m_Kind;

		/// <summary>
		/// Constructor methods.
		/// </summary>
		public ReqGetCustomApplicationSetting()
		{
		}

		/// <summary>
		/// Serializes this instance of ReqGetCustomApplicationSetting.<para />
		/// Ohterwise it will throw an exception.
		/// </summary>
		/// <returns>
		/// A string containing valid XML that represents
		/// this instance of ReqGetCustomApplicationSetting.
		/// </returns>
		public string XmlSerialize()
		{
			// The base class serializes the public Kind property.
			string ret=base.XmlSerialize();
			return (ret);
		}

		/// <summary>
		/// Deserializes a XML into a new instance of
		/// ReqGetCustomApplicationSetting.<para />
		/// Otherwise it will throw an exception.
		/// </summary>
		/// <param name="s">
		/// A string containing valid XML that represents
		/// this instance of ReqGetCustomApplicationSetting.
		/// </param>
		/// <returns>
		/// A reference to a newly created instance
		/// of ReqGetCustomApplicationSetting.
		/// </returns>
		public ReqGetCustomApplicationSetting XmlDeserialize(string s)
		{
			// A document for a different type fails at this cast.
			return ((ReqGetCustomApplicationSetting)(base.XmlDeserialize(s)));
		}

		/// <summary>
		/// Creates a deep copy of this instance of ReqGetCustomApplicationSetting.
		/// </summary>
		/// <returns>
		/// A new instance of ReqGetCustomApplicationSetting.
		/// </returns>
		public ReqGetCustomApplicationSetting Clone()
		{
			ReqGetCustomApplicationSetting cl=new ReqGetCustomApplicationSetting();
			// Strings are immutable, so copying the reference is enough for an independent copy.
			cl.Kind=m_Kind;

			return cl;
		}

		/// <summary>
		/// <para>
		/// Determines whether the specified object is the value as this instance
		/// of ReqGetCustomApplicationSetting.
		/// </para>
		/// </summary>
		/// <param name="obj">A reference to an ReqGetCustomApplicationSetting.</param>
		/// <returns>
		/// <para>true if the specified object has the same value;</para>
		/// <para>otherwise, false.</para>
		/// </returns>
		public bool Equals(ReqGetCustomApplicationSetting obj)
		{
			if ((object)obj != null)
			{
				// Null and non-null Kind differ, two nulls match, and an empty string is not the
				// same as null.
				if (m_Kind == null && obj.Kind != null || m_Kind != null && obj.Kind == null)
				{
					return false;
				}
				// The comparison is ordinal and case-sensitive, through string.Equals.
				if (m_Kind != null && obj.Kind != null && !obj.Kind.Equals(m_Kind))
				{
					return false;
				}

				return true;
			}

			// A null argument is never equal.
			return false;
		}

		/// <summary>
		/// Is attribute which Kind has. 
		/// </summary>
		public string Kind
		{
			get
			{
				return m_Kind;
			}

			set
			{
				m_Kind = value;
			}
		}
	}
}
