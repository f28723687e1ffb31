/*
 * Defines two exception types thrown by the library, both derived from
 * SDKLibraryInvalidOperationException. One carries the status and, optionally, the response of a
 * failed HTTP exchange; the other names an object that was used after disposal and adds that name
 * to its message.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary 
{
	/// <summary xml:lang="ja">
	/// HTTP 通信を使って要求しているときに発生したエラーに対する例外です。
	/// </summary>
	[Serializable]
	public class SDKLibraryWebException : SDKLibraryInvalidOperationException
	{
		/// <summary>
		/// Set only by the four-argument constructor; null otherwise.
		/// </summary>
		private WebResponse m_Response;
		private WebExceptionStatus m_Status;

		/// <summary xml:lang="ja">
		/// SDKLibraryWebExceptionを初期化します。
		/// </summary>
		public SDKLibraryWebException()
			:base()
		{
			// Every constructor starts Status at UnknownError, and only the overloads that take a
			// status replace it.
			this.m_Status = WebExceptionStatus.UnknownError;
		}

		/// <summary xml:lang="ja">
		/// SDKLibraryWebExceptionを初期化します。
		/// </summary>
		public SDKLibraryWebException(string message)
			:base(message)
		{
			this.m_Status = WebExceptionStatus.UnknownError;
		}

		/// <summary xml:lang="ja">
		/// SDKLibraryWebExceptionを初期化します。
		/// </summary>
		public SDKLibraryWebException(string message, Exception innerException)
			:base(message, innerException)
		{
			this.m_Status = WebExceptionStatus.UnknownError;
		}

		/// <summary xml:lang="ja">
		/// SDKLibraryWebExceptionを初期化します。
		/// </summary>
		public SDKLibraryWebException(string message, WebExceptionStatus status)
			:base(message)
		{
			this.m_Status = WebExceptionStatus.UnknownError;
			this.m_Status = status;
		}

		/// <summary xml:lang="ja">
		/// SDKLibraryWebExceptionを初期化します。
		/// </summary>
		public SDKLibraryWebException(string message, Exception innerException, WebExceptionStatus status, WebResponse response)
			:base(message, innerException)
		{
			this.m_Status = WebExceptionStatus.UnknownError;
			this.m_Status = status;
			this.m_Response = response;
		}

		/// <summary xml:lang="ja">
		/// SDKLibraryWebExceptionを初期化します。
		/// </summary>
		protected SDKLibraryWebException(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
			// Deserialization restores only the base data: Status comes back as UnknownError and
			// Response as null.
			this.m_Status = WebExceptionStatus.UnknownError;
		}

		/// <summary xml:lang="ja">
		/// 例外を発生させた応答を取得します。
		/// </summary>
		public WebResponse Response
		{
			get
			{
				return this.m_Response;
			}
		}

		/// <summary xml:lang="ja">
		/// ステータスを取得します。
		/// </summary>
		public WebExceptionStatus Status
		{
			get
			{
				return this.m_Status;
			}
		}
	}

	/// <summary xml:lang="ja">
	/// 処分されたオブジェクトにアクセスしたときにスローされる例外です。
	/// </summary>
	[Serializable]
	public class SDKLibraryObjectDisposedException : SDKLibraryInvalidOperationException
	{
		private string m_ObjectName;

		/// <summary xml:lang="ja">
		/// SDKLibraryObjectDisposedExceptionを初期化します。
		/// </summary>
		public SDKLibraryObjectDisposedException(string objectName)
			:base(string.Concat("Cannot access a disposed object named ", objectName, "."))
		{
			// The message built above ends with a period, e.g. "Cannot access a disposed object
			// named Reader."; Message then appends a new line and "Object name: Reader.", so the
			// name appears twice.
			m_ObjectName = objectName;
		}

		/// <summary xml:lang="ja">
		/// SDKLibraryObjectDisposedExceptionを初期化します。
		/// </summary>
		public SDKLibraryObjectDisposedException(string objectName, string message)
			:base(message)
		{
			// This overload keeps the caller's message, and Message still appends the name line
			// when the name is non-empty.
			m_ObjectName = objectName;
		}

		/// <summary xml:lang="ja">
		/// SDKLibraryObjectDisposedExceptionを初期化します。
		/// </summary>
		protected SDKLibraryObjectDisposedException(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
			// Reads the name under the key ObjectName; a serialized stream without that key makes
			// GetString throw.
			m_ObjectName = info.GetString("ObjectName");
		}


		/// <summary xml:lang="ja">
		/// エラー メッセージを取得します。
		/// </summary>
		public override string Message
		{
			get
			{
				// With a null or empty name the base message is returned unchanged, so no trailing
				// name line appears.
				if(m_ObjectName == null || m_ObjectName.Length == 0)
				{
					return base.Message;
				}
				String baseMessage = base.Message;
				return String.Concat(baseMessage, System.Environment.NewLine, "Object name: ", m_ObjectName, ".");
			}
		}

		/// <summary xml:lang="ja">
		/// オブジェクト名を取得します。
		/// </summary>
		public string ObjectName
		{
			get
			{
				// Callers always get a string: null becomes empty here, while Message treats null
				// and empty alike.
				if (m_ObjectName == null)
				{ 
					return string.Empty;
				}
				return this.m_ObjectName;
			}
		}
	}
}
