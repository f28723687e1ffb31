using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.UbiquitousPrintSettingNS
{
	/// <summary>
	/// A class representing the StorageSetting.
	/// </summary>
	public class StorageSetting
	{
        /// <summary>
        /// The indicater for Enable. 
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// The indicater for DeletionPeriod. 
        /// </summary>
        private string m_DeletionPeriod;

        /// <summary>
        /// The indicater for DeleteAfterPrint. 
        /// </summary>
        private string m_DeleteAfterPrint;

        /// <summary>
        /// The indicater for IPPTimeout. 
        /// </summary>
        private string m_IPPTimeout;

		/// <summary>
		/// Constructor methods.
		/// </summary>
		public StorageSetting()
		{
		}

		/// <summary>
		/// Creates a deep copy of this instance of StorageSetting.
		/// </summary>
		/// <returns>
		/// A new instance of StorageSetting.
		/// </returns>
		public StorageSetting Clone()
		{
			// All four fields are strings, so copying the references gives an independent copy.
			StorageSetting cl=new StorageSetting();
            cl.Enable = m_Enable;
            cl.DeletionPeriod = m_DeletionPeriod;
            cl.DeleteAfterPrint = m_DeleteAfterPrint;
            cl.IPPTimeout = m_IPPTimeout;

			return cl;
		}

		/// <summary>
		/// <para>
		/// Determines whether the specified object is the value as this instance
		/// of StorageSetting.
		/// </para>
		/// </summary>
		/// <param name="obj">A reference to an StorageSetting.</param>
		/// <returns>
		/// <para>true if the specified object has the same value;</para>
		/// <para>otherwise, false.</para>
		/// </returns>
		public bool Equals(StorageSetting obj)
		{
			// A null argument falls through to false.
			if (obj != null)
			{
				// Every field follows the same rule: null matches only null, and otherwise strings
				// are compared with case-sensitive string.Equals.
				if (m_Enable == null && obj.Enable != null || m_Enable != null && obj.Enable == null)
				{
					return false;
				}
				if (m_Enable != null && obj.Enable != null && !obj.Enable.Equals(m_Enable))
				{
					return false;
				}

				// DeletionPeriod is compared as text, so differently formatted numbers such as "7"
				// and "07" are unequal.
				if (m_DeletionPeriod == null && obj.DeletionPeriod != null || m_DeletionPeriod != null && obj.DeletionPeriod == null)
				{
					return false;
				}
				if (m_DeletionPeriod != null && obj.DeletionPeriod != null && !obj.DeletionPeriod.Equals(m_DeletionPeriod))
				{
					return false;
				}

				if (m_DeleteAfterPrint == null && obj.DeleteAfterPrint != null || m_DeleteAfterPrint != null && obj.DeleteAfterPrint == null)
				{
					return false;
				}
				if (m_DeleteAfterPrint != null && obj.DeleteAfterPrint != null && !obj.DeleteAfterPrint.Equals(m_DeleteAfterPrint))
				{
					return false;
				}

				// IPPTimeout is compared as text in the same way, with no numeric parsing.
				if (m_IPPTimeout == null && obj.IPPTimeout != null || m_IPPTimeout != null && obj.IPPTimeout == null)
				{
					return false;
				}
				if (m_IPPTimeout != null && obj.IPPTimeout != null && !obj.IPPTimeout.Equals(m_IPPTimeout))
				{
					return false;
				}

				return true;
			}

			// A null argument is never equal.
			return false;
		}

        /// <summary>
        /// Is attribute which Enable has. 
        /// </summary>
        public string Enable
        {
            get
            {
                return m_Enable;
            }

            set
            {
                m_Enable = value;
            }
        }

        /// <summary>
        /// Is attribute which DeletionPeriod has. 
        /// </summary>
        public string DeletionPeriod
        {
            get
            {
                return m_DeletionPeriod;
            }

            set
            {
                m_DeletionPeriod = value;
            }
        }

        /// <summary>
        /// Is attribute which DeleteAfterPrint has. 
        /// </summary>
        public string DeleteAfterPrint
        {
            get
            {
                return m_DeleteAfterPrint;
            }

            set
            {
                m_DeleteAfterPrint = value;
            }
        }

        /// <summary>
        /// Is attribute which IPPTimeout has. 
        /// </summary>
        public string IPPTimeout
        {
            get
            {
                return m_IPPTimeout;
            }

            set
            {
                m_IPPTimeout = value;
            }
        }
	}
}
