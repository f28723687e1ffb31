/*
 * Carries four optional string items: final connection server type, its result, an error code and
 * an error description. Clone copies each string reference into a new instance, which is enough
 * because strings are immutable. Equals compares the four items in declaration order and stops at
 * the first difference.
 */
using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CommunicationConfirmationResultInfoNS
{
	/// <summary>
	/// CommunicationConfirmationResultInfoの定義を行うクラスです。
	/// </summary>
	public class CommunicationConfirmationResultInfo
	{
		private string m_FinalConnectionServerType;
		// 属性名		:	status						*属性存在	:	必須
		// 項目名		:	FinalConnectionServerType	*項目存在	:	任意
		// 項目説明	:	

		private string m_FinalConnectionServerResult;
		// 属性名		:	status							*属性存在	:	必須
		// 項目名		:	FinalConnectionServerResult		*項目存在	:	任意
		// 項目説明	:	

		private string m_ErrorCode;
		// 属性名		:	status							*属性存在	:	必須
		// 項目名		:	ErrorCode						*項目存在	:	任意
		// 項目説明	:	

		private string m_ErrorDescription;
		// 属性名		:	status							*属性存在	:	必須
		// 項目名		:	ErrorDescription				*項目存在	:	任意
		// 項目説明	:	

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public CommunicationConfirmationResultInfo()
		{
		}

		/// <summary>
		/// CommunicationConfirmationResultInfoのデータをコピーして返します。
		/// </summary>
		/// <returns>CommunicationConfirmationResultInfoのデータのクローン</returns>
		public CommunicationConfirmationResultInfo Clone()
		{
			// The constructor leaves all four fields null, so items never set stay null in the
			// copy.
			CommunicationConfirmationResultInfo c = new CommunicationConfirmationResultInfo();

			c.FinalConnectionServerType = m_FinalConnectionServerType;
			c.FinalConnectionServerResult = m_FinalConnectionServerResult;
			c.ErrorCode = m_ErrorCode;
			c.ErrorDescription = m_ErrorDescription;

			return(c);
		}

		/// <summary>
		/// CommunicationConfirmationResultInfoのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるCommunicationConfirmationResultInfoのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(CommunicationConfirmationResultInfo obj)
		{
			// A null argument yields false rather than an exception.
			if (obj != null)
			{
				// A null on exactly one side makes the items differ; both null counts as equal.
				if (m_FinalConnectionServerType == null && obj.FinalConnectionServerType != null || m_FinalConnectionServerType != null && obj.FinalConnectionServerType == null)
				{
					return(false);
				}
				if (m_FinalConnectionServerType != null && obj.FinalConnectionServerType != null)
				{
					// string.Equals here is ordinal and case-sensitive, so "E01" and "e01" count
					// as unequal.
					if (!obj.FinalConnectionServerType.Equals(m_FinalConnectionServerType))
					{
						return(false);
					}
				}
				if (m_FinalConnectionServerResult == null && obj.FinalConnectionServerResult != null || m_FinalConnectionServerResult != null && obj.FinalConnectionServerResult == null)
				{
					return(false);
				}
				if (m_FinalConnectionServerResult != null && obj.FinalConnectionServerResult != null)
				{
					if (!obj.FinalConnectionServerResult.Equals(m_FinalConnectionServerResult))
					{
						return(false);
					}
				}
				if (m_ErrorCode == null && obj.ErrorCode != null || m_ErrorCode != null && obj.ErrorCode == null)
				{
					return(false);
				}
				if (m_ErrorCode != null && obj.ErrorCode != null)
				{
					if (!obj.ErrorCode.Equals(m_ErrorCode))
					{
						return(false);
					}
				}
				if (m_ErrorDescription == null && obj.ErrorDescription != null || m_ErrorDescription != null && obj.ErrorDescription == null)
				{
					return(false);
				}
				if (m_ErrorDescription != null && obj.ErrorDescription != null)
				{
					if (!obj.ErrorDescription.Equals(m_ErrorDescription))
					{
						return(false);
					}
				}
				// Reached only when all four items matched, including pairs that were both null.
				return(true);
			}
			else
			{
				return(false);
			}
		}

		/// <summary>
		/// FinalConnectionServerTypeのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：FinalConnectionServerType
		///		</para>
		///		<para>
		///		必須/オプション属性：任意
		///		</para>
		///		<para>
		///		値域:
		///		</para>
		///		</remarks>
		public string FinalConnectionServerType
		{
			get
			{
				return m_FinalConnectionServerType;
			}

			set
			{
				// Setters store values unchecked; no range or format validation happens here.
				m_FinalConnectionServerType = value;
			}
		}
		
		/// <summary>
		/// FinalConnectionServerResultのプロパティです。
		/// </summary>
		public string FinalConnectionServerResult
		{
			get
			{
				return m_FinalConnectionServerResult;
			}

			set
			{
				m_FinalConnectionServerResult = value;
			}
		}
		
		/// <summary>
		/// ErrorCodeのプロパティです。
		/// </summary>
		public string ErrorCode
		{
			get
			{
				return m_ErrorCode;
			}

			set
			{
				m_ErrorCode = value;
			}
		}
		
		/// <summary>
		/// ErrorDescriptionのプロパティです。
		/// </summary>
		public string ErrorDescription
		{
			get
			{
				return m_ErrorDescription;
			}

			set
			{
				m_ErrorDescription = value;
			}
		}
	}
}
