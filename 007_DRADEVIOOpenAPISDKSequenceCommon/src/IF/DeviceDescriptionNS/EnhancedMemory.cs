using System;
using System.Xml;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	/// <summary>
	/// Enhanced Memory 情報
	/// </summary>
	/// <remarks>
	/// [Note] <para />
	/// Because the element classes
	/// of Microsoft.Xml.Serialization. XmlSerializer class does not support the constructor
	/// argument, and XML serialization is done publicly. <para />
	/// Please see Developer Center Microsoft, for the limitations
	/// of the Microsoft.Xml.Serialization XmlSerializer class. <para />
	/// Http://msdn.microsoft.com/ja-jp/library/182eeyhh(v=VS.80).aspx
	/// </remarks>
	public class EnhancedMemory
	{
		/// <summary>
		/// Optionの装着状態
		/// </summary>
		private string m_InstallationStatus;
		/// <summary>
		/// HDDアダプタの容量
		/// </summary>
		private string m_InstalledMemory;

		public EnhancedMemory()
		{
		}

		/// <summary>
		/// 本インスタンスの複製を作成します。
		/// </summary>
		/// <returns>本クラスの複製。</returns>
		public EnhancedMemory Clone()
		{
			// Both members are immutable strings, so copying the references gives an independent
			// copy.
			EnhancedMemory retVal = new EnhancedMemory();
			retVal.InstallationStatus = m_InstallationStatus;
			retVal.InstalledMemory = m_InstalledMemory;
			return retVal;
		}

		/// <summary>
		/// 他のEnhancedMemoryと比較し、一致すればtrueを返す。
		/// </summary>
		/// <param name="obj">他のインスタンス。</param>
		/// <returns>内容が一致すればtrue、なければfalse。</returns>
		public bool Equals(EnhancedMemory obj)
		{
			if (obj != null)
			{
				// Status and memory are compared as exact strings, not as numbers, so differently
				// formatted values do not match.
				if ((m_InstallationStatus == null && obj.InstallationStatus != null) ||
					(m_InstallationStatus != null && obj.InstallationStatus == null))
				{
					return false;
				}
				if (m_InstallationStatus != null && obj.InstallationStatus != null)
				{
					if (!obj.InstallationStatus.Equals(m_InstallationStatus))
					{
						return false;
					}
				}
				if ((m_InstalledMemory == null && obj.InstalledMemory != null) ||
					(m_InstalledMemory != null && obj.InstalledMemory == null))
				{
					return false;
				}
				if (m_InstalledMemory != null && obj.InstalledMemory != null)
				{
					if (!obj.InstalledMemory.Equals(m_InstalledMemory))
					{
						return false; 
					}
				}
				return true;
			}
			// A null argument is never equal.
			return false;
		}

		/// <summary>
		/// Optionの装着状態
		/// </summary>
		public string InstallationStatus
		{
			get { return m_InstallationStatus; }
			set { m_InstallationStatus = value; }
		}
		/// <summary>
		/// HDDアダプタの容量
		/// </summary>
		public string InstalledMemory
		{
			get { return m_InstalledMemory; }
			set { m_InstalledMemory = value; }
		}
	}
}
