/*
 * Formats a log comment and an optional exception as one tab-separated string.
 */
using System;
using System.Text;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging {
	/// <summary>
	/// 任意のログ出力を行います。
	/// </summary>
	internal class DefaultDetails : LogDetails {
		#region 変数
		/// <summary>
		/// ログコメント。
		/// </summary>
		private String m_Comment;
		
		/// <summary>
		/// 例外。
		/// </summary>
		private Exception m_Exception;
		#endregion
		
		#region プロパティ
		/// <summary>
		/// ログコメント。
		/// </summary>
		public String Comment {
			get {
				return m_Comment;
			}
			set {
				m_Comment = value;
			}
		}
		
		/// <summary>
		/// 例外。
		/// </summary>
		public Exception Exception {
			get {
				return m_Exception;
			}
			set {
				m_Exception = value;
			}
		}
		#endregion

		#region コンストラクタ
		/// <summary>
		/// ログコメントを指定してインスタンスを生成します。
		/// </summary>
		/// <param name="comment">ログコメント</param>
		public DefaultDetails(String comment)
            : this(comment, null) {
		}

		/// <summary>
		/// ログコメントと発生した例外を指定してインスタンスを初期化します。
		/// </summary>
		/// <param name="comment">ログコメント</param>
		/// <param name="ex">発生した例外</param>
		public DefaultDetails(String comment, Exception ex) {
			m_Comment = comment;
			m_Exception = ex;
		}
		#endregion

		#region メソッド
		/// <summary>
		/// ログメッセージを返す。
		/// </summary>
		/// <returns>ログメッセージ</returns>
		public override String ToString() {
			// Output is the comment and a tab. For an exception, its message and a tab follow,
			// then either the inner exception's message and source or the outer stack trace.
			StringBuilder builder = new StringBuilder();
			// A null comment appends nothing, so the string then starts with the tab.
			builder.Append(m_Comment);
			builder.Append("\t");
			
			if (m_Exception != null) {
				builder.Append(m_Exception.Message);
				builder.Append("\t");
				// Comment "save" with an exception "A" wrapping "B" from source "Lib" gives
				// "save\tA\tB\tLib". The outer stack trace is left out whenever an inner exception
				// exists.
				if (m_Exception.InnerException != null) {
					builder.Append(m_Exception.InnerException.Message);
					builder.Append("\t");
					builder.Append(m_Exception.InnerException.Source);
				} else {
					builder.Append(m_Exception.StackTrace);
				}
			}
			
			return builder.ToString();
		}
		#endregion
	}
}
