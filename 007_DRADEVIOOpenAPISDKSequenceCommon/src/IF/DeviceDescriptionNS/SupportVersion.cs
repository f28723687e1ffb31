using System;
using System.Xml;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	/// <summary>
	/// Version information.
	/// </summary>
	/// <remarks>
	/// [Note] <para />
	/// Because the element classes
	/// of Microsoft.Xml.Serialization. XmlSerializer class does not support the constructor
	/// argument, and XML serialization is done publicly. <para />
	/// - Please see the Microsoft developer center, for the limitations
	/// of the Microsoft.Xml.Serialization. XmlSerializer class. <para />
	/// Http://msdn.microsoft.com/ja-jp/library/182eeyhh(v=VS.80).aspx
	/// </remarks>
	public class SupportVersion
	{
		/// <summary>
		/// OpenAPIのVersionプロパティ。
		/// </summary>
		private OpenApiVersion m_OpenApiVersion;
		/// <summary>
		/// Null until set or deserialized; Clone and Equals treat a null member as a value of its
		/// own, so null only matches null.
		/// </summary>
		private WsdlVersion m_WsdlVersion;
		/// <summary>
		/// ProtectionInfoのVersion。
		/// </summary>
		private ProtectionInfoVersion m_ProtectionInfoVersion;

		/// <summary>
		/// All three members start null so an empty instance equals another empty instance and
		/// clones to one.
		/// </summary>
		public SupportVersion()
		{
			m_OpenApiVersion = null;
			m_WsdlVersion = null;
			m_ProtectionInfoVersion = null;
		}

		/// <summary>
		/// 本インスタンスの複製を作成します。
		/// </summary>
		/// <returns></returns>
		public SupportVersion Clone()
		{
			// Deep copy: each non-null member is cloned, so changing the copy never touches this
			// instance's version objects.
			SupportVersion retVal = new SupportVersion();
			if (m_OpenApiVersion != null)
			{
				retVal.OpenApiVersion = m_OpenApiVersion.Clone();
			}
			if (m_WsdlVersion != null)
			{
				retVal.WsdlVersion = m_WsdlVersion.Clone();
			}
			if (m_ProtectionInfoVersion != null)
			{
				retVal.ProtectionInfoVersion = m_ProtectionInfoVersion.Clone();
			}
			return retVal;
		}

		/// <summary>
		/// 他のインスタンスと比較し、一致すればtrueを返す。
		/// </summary>
		/// <param name="obj">他のインスタンス。</param>
		/// <returns>内容が一致すればtrue、なければfalse。</returns>
		public bool Equals(SupportVersion obj)
		{
			// A null argument is never equal, even when every member of this instance is null.
			if (obj != null)
			{
				// OpenAPISDK
				if ((m_OpenApiVersion == null && obj.OpenApiVersion != null) ||
					(m_OpenApiVersion != null && obj.OpenApiVersion == null))
				{
					return false;
				}
				if (m_OpenApiVersion != null && obj.OpenApiVersion != null)
				{
					// Compares through the other object's Equals, so the nested class's own rules
					// decide a match.
					if (!obj.OpenApiVersion.Equals(m_OpenApiVersion))
					{
						return false;
					}
				}
                // Wsdl
                if ((m_WsdlVersion == null && obj.WsdlVersion != null) ||
                    (m_WsdlVersion != null && obj.WsdlVersion == null))
                {
                    return false;
                }
                if (m_WsdlVersion != null && obj.WsdlVersion != null)
                {
                    if (!obj.WsdlVersion.Equals(m_WsdlVersion))
                    {
                        return false;
                    }
                }
                // ProtectionInfo
                if ((m_ProtectionInfoVersion == null && obj.ProtectionInfoVersion != null) ||
                    (m_ProtectionInfoVersion != null && obj.ProtectionInfoVersion == null))
                {
                    return false;
                }
                if (m_ProtectionInfoVersion != null && obj.ProtectionInfoVersion != null)
                {
                    if (!obj.ProtectionInfoVersion.Equals(m_ProtectionInfoVersion))
                    {
                        return false;
                    }
                }
				// Reached only when all three members are both null or both equal.
				return true;
			}
			return false;
		}

		/// <summary>
		/// OpenAPIのVersionプロパティ。
		/// </summary>
		public OpenApiVersion OpenApiVersion
		{
			get { return m_OpenApiVersion; }
			set { m_OpenApiVersion = value;  }
		}
		public WsdlVersion WsdlVersion
		{
			get { return m_WsdlVersion; }
			set { m_WsdlVersion = value; }
		}
		/// <summary>
		/// ProtectionInfoのVersionプロパティ。
		/// </summary>
		public ProtectionInfoVersion ProtectionInfoVersion
		{
			get { return m_ProtectionInfoVersion; }
			set { m_ProtectionInfoVersion = value; }
		}
	}
	/// <summary>
	/// Versionのクラス。
	/// </summary>
	/// <remarks>
	/// [Note] <para />
	/// Because the element classes
	/// of Microsoft.Xml.Serialization. XmlSerializer class does not support the constructor
	/// argument, and XML serialization is done publicly. <para />
	/// - Please see the Microsoft developer center, for the limitations
	/// of the Microsoft.Xml.Serialization. XmlSerializer class. <para />
	/// http://msdn.microsoft.com/ja-jp/library/182eeyhh(v=VS.80).aspx
	/// </remarks>
	public class specVersion
	{
		/// <summary>
		/// A byte, so each part of the version holds 0 to 255.
		/// </summary>
		private byte m_major;
		private byte m_minor;

		public specVersion()
		{
		}

		/// <summary>
		/// 本インスタンスの複製を作成します。
		/// </summary>
		/// <returns>作成した複製。</returns>
		public specVersion Clone()
		{
			// Both fields are value types, so copying them is already a full copy.
			specVersion retVal = new specVersion();
			retVal.major = m_major;
			retVal.minor = m_minor;
			return retVal;
		}

		/// <summary>
		/// 他のインスタンスと比較し、一致すればtrueを返す。
		/// </summary>
		/// <param name="obj">他のインスタンス。</param>
		/// <returns>内容が一致すればtrue、なければfalse。</returns>
		public bool Equals(specVersion obj)
		{
			if (obj != null)
			{
				// Major and minor must both match; for example 1.2 and 1.3 are not equal.
				if (!obj.major.Equals(m_major))
				{
					return false;
				}
				if(!obj.minor.Equals(m_minor))
				{
					return false;
				}
				return true;
			}
			// A null argument is never equal.
			return false;
		}

		/// <summary>
		/// majorプロパティ。
		/// </summary>
		public byte major
		{
			get { return m_major; }
			set { m_major = value; }
		}

		/// <summary>
		/// minorプロパティ。
		/// </summary>
		public byte minor
		{
			get { return m_minor; }
			set { m_minor = value; }
		}
	}
	/// <summary>
	/// OpenAPIのVersion。
	/// </summary>
	/// <remarks>
	/// [Note] <para />
	/// Because the element classes
	/// of Microsoft.Xml.Serialization. XmlSerializer class does not support the constructor
	/// argument, and XML serialization is done publicly. <para />
	/// - Please see the Microsoft developer center, for the limitations
	/// of the Microsoft.Xml.Serialization. XmlSerializer class. <para />
	/// http://msdn.microsoft.com/ja-jp/library/182eeyhh(v=VS.80).aspx
	/// </remarks>
	public class OpenApiVersion
	{
		/// <summary>
		/// OpenAPISDK
		/// </summary>
		private ProtocolVersion m_ProtocolVersion;
		/// <summary>
		/// Product
		/// </summary>
		private ImplementVersion m_ImplementVersion;

		public OpenApiVersion()
		{
			// Both parts start null; Equals counts null on both sides as a match.
			m_ProtocolVersion = null;
			m_ImplementVersion = null;
		}

		/// <summary>
		/// 本インスタンスの複製を作成します。
		/// </summary>
		/// <returns>本クラスの複製。</returns>
		public OpenApiVersion Clone()
		{
			// Deep copy: each non-null part is cloned, and a null part stays null in the copy.
			OpenApiVersion retVal = new OpenApiVersion();
			if (m_ProtocolVersion != null)
			{
				retVal.ProtocolVersion = m_ProtocolVersion.Clone();
			}
			if (m_ImplementVersion != null)
			{
				retVal.ImplementVersion = m_ImplementVersion.Clone();
			}
			return retVal;
		}

		/// <summary>
		/// 他のOpenApiVersionと比較し、一致すればtrueを返す。
		/// </summary>
		/// <param name="obj">他のインスタンス。</param>
		/// <returns>内容が一致すればtrue、なければfalse。</returns>
		public bool Equals(OpenApiVersion obj)
		{
			if (obj != null)
			{
				// Null on one side only is a mismatch; null on both sides passes.
				if ((m_ProtocolVersion == null && obj.ProtocolVersion != null) ||
					(m_ProtocolVersion != null && obj.ProtocolVersion == null))
				{
					return false;
				}
				if (m_ProtocolVersion != null && obj.ProtocolVersion != null)
				{
					if (!obj.ProtocolVersion.Equals(m_ProtocolVersion)) { return false; }
				}
				if ((m_ImplementVersion == null && obj.ImplementVersion != null) ||
					(m_ImplementVersion != null && obj.ImplementVersion == null))
				{
					return false;
				}
				if (m_ImplementVersion != null && obj.ImplementVersion != null)
				{
					if (!obj.ImplementVersion.Equals(m_ImplementVersion)) { return false; }
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// OpenAPISDK
		/// </summary>
		public ProtocolVersion ProtocolVersion
		{
			get { return m_ProtocolVersion; }
			set { m_ProtocolVersion = value; }
		}
		/// <summary>
		/// Product
		/// </summary>
		public ImplementVersion ImplementVersion
		{
			get { return m_ImplementVersion; }
			set { m_ImplementVersion = value; }
		}
	}
	/// <summary>
	/// Product
	/// </summary>
	/// <remarks>
	/// [Note] <para />
	/// Because the element classes
	/// of Microsoft.Xml.Serialization. XmlSerializer class does not support the constructor
	/// argument, and XML serialization is done publicly. <para />
	/// - Please see the Microsoft developer center, for the limitations
	/// of the Microsoft.Xml.Serialization. XmlSerializer class. <para />
	/// http://msdn.microsoft.com/ja-jp/library/182eeyhh(v=VS.80).aspx
	/// </remarks>
	public class ImplementVersion
	{

		/// <summary>
		/// Core
		/// </summary>
		private string m_Core;
		/// <summary>
		/// Customize
		/// </summary>
		private string m_DeviceCustomize;

		public ImplementVersion()
		{
		}

		/// <summary>
		/// 本インスタンスの複製を作成します。
		/// </summary>
		/// <returns>本クラスの複製。</returns>
		public ImplementVersion Clone()
		{
			ImplementVersion retVal = new ImplementVersion();
			// Strings are immutable, so sharing the references is enough for a copy.
			retVal.Core = m_Core;
			retVal.DeviceCustomize = m_DeviceCustomize;
			return retVal;
		}

		/// <summary>
		/// 他のImplementVersionと比較し、一致すればtrueを返す。
		/// </summary>
		/// <param name="obj">他のインスタンス。</param>
		/// <returns>内容が一致すればtrue、なければfalse。</returns>
		public bool Equals(ImplementVersion obj)
		{
			if (obj != null)
			{
				// String comparison is ordinal and case-sensitive; null matches only null.
				if ((m_Core == null && obj.Core != null) ||
					(m_Core != null && obj.Core == null))
				{
					return false;
				}
				if (m_Core != null && obj.Core != null)
				{
					if (!obj.Core.Equals(m_Core)) { return false; }
				}
				if ((m_DeviceCustomize == null && obj.DeviceCustomize != null) ||
					(m_DeviceCustomize != null && obj.DeviceCustomize == null))
				{
					return false;
				}
				if (m_DeviceCustomize != null && obj.DeviceCustomize != null)
				{
					if (!obj.DeviceCustomize.Equals(m_DeviceCustomize)) { return false; }
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Core
		/// </summary>
		public string Core
		{
			get { return m_Core; }
			set { m_Core = value; }
		}
		/// <summary>
		/// Customize
		/// </summary>
		public string DeviceCustomize
		{
			get { return m_DeviceCustomize; }
			set { m_DeviceCustomize = value; }
		}
	}
}
