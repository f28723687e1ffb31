/*
 * Request model for getting an icon, holding five optional parts, four of them child objects and
 * one an icon type string. XmlSerialize and XmlDeserialize hide the DataModelsBase methods and
 * delegate to them, and the deserialized object is cast back to this type. Clone and Equals both
 * cover every one of the five parts.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetIconNS
{
	public class AppReqExtGetIcon : DataModelsBase
	{
		#region メンバ変数
		private FunctionVersion m_FunctionVersion;
		#endregion

		/// <summary>
		/// The private fields are declared further down, in the properties region. This constructor
		/// resets four of them, and m_IconType stays at its null default.
		/// </summary>
		public AppReqExtGetIcon()
		{
			m_FunctionVersion = null;
			m_ApplicationRegistration = null;
			m_Icon = null;
			m_ApplicationGroupingSetting = null;
		}

		#region publicメソッド

		/// <summary>
		/// メンバー変数の値をXML形式でシリアライズし文字列に格納して返却します。
		/// </summary>
		/// <returns>XML形式にシリアライズされた文字列。</returns>
		public string XmlSerialize()
		{
			// There is no new modifier, yet the base method is hidden; a DataModelsBase reference
			// calls the base version.
			return base.XmlSerialize();
		}

		/// <summary>
		/// 引数のXML形式の文字列をデシリアライズして返却します。
		/// </summary>
		/// <param name="s">デシリアライズしたいXML形式の文字列。</param>
		/// <returns>デシリアライズされたオブジェクト。</returns>
		public AppReqExtGetIcon XmlDeserialize(string s)
		{
			// Throws InvalidCastException if the base returns another type; a null result stays
			// null.
			return (AppReqExtGetIcon)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Deep copy: FunctionVersion, ApplicationRegistration, Icon and ApplicationGroupingSetting are cloned when non-null.
		/// IconType is shared, because strings are immutable.
		/// </summary>
		public AppReqExtGetIcon Clone()
		{
			AppReqExtGetIcon obj = new AppReqExtGetIcon();

			if( m_FunctionVersion != null )
			{
				obj.FunctionVersion = m_FunctionVersion.Clone();
			}
			
			if( m_ApplicationRegistration != null )
			{
				obj.ApplicationRegistration = m_ApplicationRegistration.Clone();
			}
			obj.IconType = m_IconType;
			
			if( m_Icon != null )
			{
				obj.Icon = m_Icon.Clone();
			}
			if( m_ApplicationGroupingSetting != null )
			{
				obj.ApplicationGroupingSetting = m_ApplicationGroupingSetting.Clone();
			}

			return obj;
		}

		/// <summary>
		/// Compares FunctionVersion, ApplicationRegistration, IconType, Icon and ApplicationGroupingSetting in that order. Null
		/// on both sides counts as equal.
		/// </summary>
		public bool Equals(AppReqExtGetIcon obj)
		{
			// Guard clause: a null argument returns false before any member is read.
			if (obj == null)
			{
				return false;
			}

			// For example, if this FunctionVersion is null and the argument's is set, this test is
			// true and the method returns false.
			if (m_FunctionVersion == null && obj.FunctionVersion != null ||
				m_FunctionVersion != null && obj.FunctionVersion == null)
			{
				return false;
			}

			if (m_FunctionVersion != null &&
				obj.FunctionVersion != null &&
				obj.FunctionVersion.Equals(m_FunctionVersion) == false )
			{
				return false;
			}

			if (m_ApplicationRegistration == null &&
				obj.ApplicationRegistration != null||
				m_ApplicationRegistration != null &&
				obj.ApplicationRegistration == null)
			{
				return false;
			}

			if (m_ApplicationRegistration != null &&
				obj.ApplicationRegistration != null &&
				obj.ApplicationRegistration.Equals(m_ApplicationRegistration) == false )
			{
				return false;
			}

			if (m_IconType == null &&
				obj.IconType != null||
				m_IconType != null &&
				obj.IconType == null)
			{
				return false;
			}

			// Ordinal string comparison, so icon types that differ only in case are unequal.
			if (m_IconType != null &&
				obj.IconType != null &&
				obj.IconType.Equals(m_IconType) == false )
			{
				return false;
			}

			if (m_Icon == null &&
				obj.Icon != null||
				m_Icon != null &&
				obj.Icon == null)
			{
				return false;
			}

			if (m_Icon != null &&
				obj.Icon != null &&
				obj.Icon.Equals(m_Icon) == false )
			{
				return false;
			}

			// A compact form of the same rule. The inequality of the two null tests catches a
			// one-sided null. Because nullness then matches, a non-null
			// m_ApplicationGroupingSetting means the argument's is non-null too, so the Equals
			// call never gets a null receiver.
			if ((m_ApplicationGroupingSetting == null) != (obj.ApplicationGroupingSetting == null) ||
				m_ApplicationGroupingSetting != null &&
				obj.ApplicationGroupingSetting.Equals(m_ApplicationGroupingSetting) == false )
			{
				return false;
			}

			return true;
		}
		
		#endregion

		#region プロパティ

		public FunctionVersion FunctionVersion
		{
			get
			{
				return m_FunctionVersion;
			}

			set
			{
				m_FunctionVersion = value;
			}	
		}

		/// <summary>
		/// Backing fields for the remaining properties sit next to their accessors; the setters
		/// store references without copying.
		/// </summary>
		private ApplicationRegistration m_ApplicationRegistration;

		public ApplicationRegistration ApplicationRegistration
		{
			get
			{
				return m_ApplicationRegistration;
			}

			set
			{
				m_ApplicationRegistration = value;
			}	
		}

		private string m_IconType;

		public string IconType
		{
			get
			{
				return m_IconType;
			}

			set
			{
				m_IconType = value;
			}	
		}

		private Icon m_Icon;

		public Icon Icon
		{
			get
			{
				return m_Icon;
			}

			set
			{
				m_Icon = value;
			}	
		}

		private ApplicationGroupingSetting m_ApplicationGroupingSetting;

		public ApplicationGroupingSetting ApplicationGroupingSetting
		{
			get
			{
				return m_ApplicationGroupingSetting;
			}

			set
			{
				m_ApplicationGroupingSetting = value;
			}	
		}
		#endregion
	}
}
