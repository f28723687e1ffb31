using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS
{
	/// <summary>
	/// A class representing the ImageTransfer.
	/// </summary>
	public class ImageTransfer
	{
        /// <summary>
        /// The indicater for Security. 
        /// </summary>
		private Security m_Security;

		/// <summary>
		/// Constructor methods.
		/// </summary>
		public ImageTransfer()
		{
			// A null security member is treated as absent.
			m_Security = null;
		}

		/// <summary>
		/// <para>
		/// Constructor methods.
		/// </para>
		/// </summary>
		public ImageTransfer(Security security)
		{
			// The instance is stored by reference, not cloned.
			m_Security = security;
		}

		/// <summary>
		/// Creates a deep copy of this instance of ImageTransfer.
		/// </summary>
		/// <returns>
		/// A new instance of ImageTransfer.
		/// </returns>
		public ImageTransfer Clone()
		{
			ImageTransfer cl=new ImageTransfer();

			if (null != m_Security)
			{
				// Security is cloned so that the copy does not share it with the source.
				cl.Security = m_Security.Clone();
			}

			return cl;
		}

		/// <summary>
		/// <para>
		/// Determines whether the specified object is the value as this instance
		/// of ImageTransfer.
		/// </para>
		/// </summary>
		/// <param name="obj">A reference to an ImageTransfer.</param>
		/// <returns>
		/// <para>true if the specified object has the same value;</para>
		/// <para>otherwise, false.</para>
		/// </returns>
		public bool Equals(ImageTransfer obj)
		{
			if (obj != null)
			{
				// A security member present on only one side makes the objects unequal.
				if (m_Security == null && obj.Security != null || m_Security != null && obj.Security == null)
				{
					return false;
				}
				if (m_Security != null && obj.Security != null && !obj.Security.Equals(m_Security))
				{
					return false;
				}

				return true;
			}

			// A null argument is never equal.
			return false;
		}

		/// <summary>
		/// Is attribute which Security has. 
		/// </summary>
		public Security Security
		{
			get
			{
				return m_Security;
			}

			set
			{
				m_Security = value;
			}
		}
	}
}
