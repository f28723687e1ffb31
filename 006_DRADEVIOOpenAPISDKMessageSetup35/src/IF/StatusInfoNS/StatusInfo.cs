using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS
{
    /// <summary>
    /// Status info class
    /// </summary>
	public class StatusInfo : DataModelsBase
	{
	    /// <summary>
	    /// member variable
	    /// </summary>
	    private string m_TotalStatus;
	    private ErrorInfoList m_ErrorInfoList;

		/// <summary>
		/// Initializes a new instance of the StatusInfo class.
		/// </summary>
		public StatusInfo()
		{
			this.m_ErrorInfoList = null;
		}

	    /// <summary>
		/// Serialize the StatusInfo class
		/// </summary>
		/// <returns>StatusInfo serialization XML</returns>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// Deserializes the object data from the XML passed in
		/// </summary>
		/// <param name="s">Serialization object</param>
		/// <returns>Deserialized the StatusInfo class</returns>
		public StatusInfo XmlDeserialize(string s)
		{
			// The cast assumes base.XmlDeserialize returns a StatusInfo for this type. If it
			// returns another type, the cast throws InvalidCastException instead of returning
			// null.
			return (StatusInfo)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Creates a copy of this instance of StatusInfo.
		/// </summary>
		/// <returns> instance of StatusInfo class</returns>
		public StatusInfo Clone()
		{
			StatusInfo target = new StatusInfo();
			target.TotalStatus = this.m_TotalStatus;
			// ErrorInfoList is deep-copied through its own Clone, and a null list stays null.
			// TotalStatus is a string and is shared.
			if (this.m_ErrorInfoList != null)
			{
				target.ErrorInfoList = this.m_ErrorInfoList.Clone();
			}
			return target;
		}

		/// <summary>
		/// Compares 2 instances to determine whether values are the same.
		/// </summary>
		/// <param name="obj">an instance of StatusInfo to be compared</param>
		/// <returns>
		///	true : values are the same
		///	false: values are not the same
		/// </returns>
		public bool Equals(StatusInfo obj)
		{
			// Casting to object forces a reference null test, so any == operator overload the base
			// class might define is skipped.
			if ((object)obj != null)
			{
				// Null and non-null differ, while two nulls are equal. Only after this check is it
				// safe to call obj.TotalStatus.Equals.
				if (this.m_TotalStatus == null && obj.TotalStatus != null || this.m_TotalStatus != null && obj.TotalStatus == null)
				{
					return false;
				}
				if (this.m_TotalStatus != null && obj.TotalStatus != null && !obj.TotalStatus.Equals(this.m_TotalStatus))
				{
					return false;
				}
				if (this.m_ErrorInfoList == null && obj.ErrorInfoList != null || this.m_ErrorInfoList != null && obj.ErrorInfoList == null)
				{
					return false;
				}
				if (this.m_ErrorInfoList != null && obj.ErrorInfoList != null && !obj.ErrorInfoList.Equals(this.m_ErrorInfoList))
				{
					return false;
				}
				return true;
			}
			return false;
		}

        /// <summary>
        /// TotalStatus
        /// </summary>
        public string TotalStatus
        {
            set
            {
                this.m_TotalStatus = value;
            }
            get
            {
                return this.m_TotalStatus;
            }
        }

        /// <summary>
        /// ErrorInfoList
        /// </summary>
        public ErrorInfoList ErrorInfoList
		{
			set
			{
				this.m_ErrorInfoList = value;
			}
			get
			{
				return this.m_ErrorInfoList;
			}
		}
	}
}
