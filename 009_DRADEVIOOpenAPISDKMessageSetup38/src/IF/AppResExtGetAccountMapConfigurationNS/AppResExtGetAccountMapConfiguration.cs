/*
 * Models a response that holds a function version, a result, a currency unit, a unit size, a
 * document size list, a scan account form and an account map configuration. The typed
 * XmlDeserialize calls the DataModelsBase deserializer and casts its result, so the parsing rules
 * live in the base class. Every property is plain storage with no checks or copies, so a caller
 * must null-check any part the XML may have left out.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentSizeListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetAccountMapConfigurationNS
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
			// m_DocumentSizeList is declared further down, beside its property, but it is cleared
			// here with the other object members. The three string fields are not touched and
			// start null.
			m_DocumentSizeList = null;
			m_Configuration = null;
		}

		#region publicメソッド

		/// <summary>
		/// 引数のXML形式の文字列をデシリアライズして返却します。
		/// </summary>
		/// <param name="s">デシリアライズしたいXML形式の文字列。</param>
		/// <returns>デシリアライズされたオブジェクト。</returns>
		public AppResExtGetAccountMapConfiguration XmlDeserialize(string s)
		{
			// A null result from the base comes back as null, and an object of another type makes
			// the cast throw InvalidCastException.
			return (AppResExtGetAccountMapConfiguration)base.XmlDeserialize(s);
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
