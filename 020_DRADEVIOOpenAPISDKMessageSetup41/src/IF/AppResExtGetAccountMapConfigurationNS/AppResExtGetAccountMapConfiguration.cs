/*
 * Models a response that returns an account-map configuration. It holds a function version, a
 * result, three string settings, a document size list and the configuration itself. It extends
 * DataModelsBase and offers typed XmlSerialize and XmlDeserialize wrappers over the base class
 * methods, plus member-by-member Clone and Equals. Clone and Equals cover the same seven members
 * in the same order. A member added later must be added to both, and to the constructor if it
 * needs an explicit starting value.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DocumentSizeListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetAccountMapConfigurationNS
{
	public class AppResExtGetAccountMapConfiguration : DataModelsBase
	{
		#region メンバ変数

		private FunctionVersion m_FunctionVersion;
		private Result m_Result;
		private AccountMapConfiguration m_Configuration;

		#endregion

		public AppResExtGetAccountMapConfiguration()
		{
			m_FunctionVersion = null;
			m_Result = null;
			// The three string fields are not assigned here and start null by default, so all
			// seven members begin null.
			m_DocumentSizeList = null;
			m_Configuration = null;
		}

		#region publicメソッド

		/// <summary>
		/// メンバー変数の値をXML形式でシリアライズし文字列に格納して返却します。
		/// </summary>
		/// <returns>XML形式にシリアライズされた文字列。</returns>
		public string XmlSerialize()
		{
			// The base class does all the serialization; this method adds nothing of its own.
			return base.XmlSerialize();
		}

		/// <summary>
		/// 引数のXML形式の文字列をデシリアライズして返却します。
		/// </summary>
		/// <param name="s">デシリアライズしたいXML形式の文字列。</param>
		/// <returns>デシリアライズされたオブジェクト。</returns>
		public AppResExtGetAccountMapConfiguration XmlDeserialize(string s)
		{
			// The base result is cast to this type; if it is any other type, the cast throws
			// InvalidCastException instead of returning null.
			return (AppResExtGetAccountMapConfiguration)base.XmlDeserialize(s);
		}

		public AppResExtGetAccountMapConfiguration Clone()
		{
			AppResExtGetAccountMapConfiguration obj = new AppResExtGetAccountMapConfiguration();

			if( m_FunctionVersion != null )
			{
				obj.FunctionVersion = m_FunctionVersion.Clone();
			}

			if( m_Result != null )
			{
				obj.Result = m_Result.Clone();
			}

			// Strings are copied by reference, which is enough because strings are immutable.
			obj.CurrencyUnit = m_CurrencyUnit;
			obj.UnitSize = m_UnitSize;
			
			// Nested members are copied through their own Clone only when non-null; otherwise the
			// copy keeps the null set by the constructor.
			if( m_DocumentSizeList != null )
			{
				obj.DocumentSizeList = m_DocumentSizeList.Clone();
			}
			obj.ScanAccountForm = m_ScanAccountForm;
			
			if( m_Configuration != null )
			{
				obj.Configuration = m_Configuration.Clone();
			}

			return obj;
		}

		public bool Equals(AppResExtGetAccountMapConfiguration obj)
		{
			// A null argument is unequal, even to an instance whose members are all null.
			if (obj == null)
			{
				return false;
			}

			// Every member follows the same pattern: exactly one side null returns false, both
			// null passes on, and both non-null defers to that member's Equals. The checks run in
			// declaration order and stop at the first mismatch.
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

			if (m_Result == null && obj.Result != null ||
				m_Result != null && obj.Result == null)
			{
				return false;
			}

			if (m_Result != null &&
				obj.Result != null &&
				obj.Result.Equals(m_Result) == false )
			{
				return false;
			}

			if (m_CurrencyUnit == null &&
				obj.CurrencyUnit != null||
				m_CurrencyUnit != null &&
				obj.CurrencyUnit == null)
			{
				return false;
			}

			// String members compare ordinally and case-sensitively; for example "abc" against
			// "ABC" returns false.
			if (m_CurrencyUnit != null &&
				obj.CurrencyUnit != null &&
				obj.CurrencyUnit.Equals(m_CurrencyUnit) == false )
			{
				return false;
			}

			if (m_UnitSize == null &&
				obj.UnitSize != null||
				m_UnitSize != null &&
				obj.UnitSize == null)
			{
				return false;
			}

			if (m_UnitSize != null &&
				obj.UnitSize != null &&
				obj.UnitSize.Equals(m_UnitSize) == false )
			{
				return false;
			}

			if (m_DocumentSizeList == null &&
				obj.DocumentSizeList != null||
				m_DocumentSizeList != null &&
				obj.DocumentSizeList == null)
			{
				return false;
			}

			if (m_DocumentSizeList != null &&
				obj.DocumentSizeList != null &&
				obj.DocumentSizeList.Equals(m_DocumentSizeList) == false )
			{
				return false;
			}

			if (m_ScanAccountForm == null &&
				obj.ScanAccountForm != null||
				m_ScanAccountForm != null &&
				obj.ScanAccountForm == null)
			{
				return false;
			}

			if (m_ScanAccountForm != null &&
				obj.ScanAccountForm != null &&
				obj.ScanAccountForm.Equals(m_ScanAccountForm) == false )
			{
				return false;
			}

			if (m_Configuration == null &&
				obj.Configuration != null||
				m_Configuration != null &&
				obj.Configuration == null)
			{
				return false;
			}

			if (m_Configuration != null &&
				obj.Configuration != null &&
				obj.Configuration.Equals(m_Configuration) == false )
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

		public Result Result
		{
			get
			{
				return m_Result;
			}

			set
			{
				m_Result = value;
			}	
		}

		/// <summary>
		/// The backing fields for the string and list members are declared next to their
		/// properties, not in the member-variable region.
		/// </summary>
		private string m_CurrencyUnit;

		public string CurrencyUnit
		{
			get
			{
				return m_CurrencyUnit;
			}

			set
			{
				m_CurrencyUnit = value;
			}	
		}

		private string m_UnitSize;

		public string UnitSize
		{
			get
			{
				return m_UnitSize;
			}

			set
			{
				m_UnitSize = value;
			}	
		}

		private DocumentSizeList m_DocumentSizeList;

		public DocumentSizeList DocumentSizeList
		{
			get
			{
				return m_DocumentSizeList;
			}

			set
			{
				m_DocumentSizeList = value;
			}	
		}

		private string m_ScanAccountForm;

		public string ScanAccountForm
		{
			get
			{
				return m_ScanAccountForm;
			}

			set
			{
				m_ScanAccountForm = value;
			}	
		}

		public AccountMapConfiguration Configuration
		{
			get
			{
				return m_Configuration;
			}

			set
			{
				m_Configuration = value;
			}	
		}
		#endregion
	}
}
