/*
 * Builds and parses multipart/related MIME bodies that carry a SOAP message and one attachment. On
 * the sending side, CreateContentID and CreateContentType produce header values, and Attachments
 * wraps the SOAP text and a base64 copy of a stream (made by Encode) between boundary headers. On
 * the receiving side, Dettachments splits an in-memory body into the XML part and an attachment
 * stream, using Decode for base64 text or BinaryExtract for raw bytes. DettachmentsFromTempFile
 * does the same for a body stored in a file, then rewrites that file so it holds only the
 * attachment. An instance keeps only an address and an optional logger, both used just for
 * tracing.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using DRADEVIO.OpenAPISDK.Common.SdkException;
using DRADEVIO.OpenAPISDK.Common.Logging;

namespace DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap
{
	/// <summary>
	/// MIME形式に対する処理を行うクラスです。
	/// <b>但し、SDKの利用者側でこのクラスを直接利用するケースは無いでしょう。</b> 
	/// </summary>
	public class Mime
	{
		#region Constant
        //----------------------------
        /// <summary>
        /// Content-IDのダミー値です。
        /// </summary>
        private const string HTTP_HEADER_DUMMY_CONTENTID = "xxxxx";

        /// <summary>
        /// Content-Typeのフォーマットです。
        /// </summary>
        private const string HTTP_HEADER_CONTENTTYPE = "multipart/related;boundary=\"MIME_boundary\";type=\"text/xml\";start=\"" + HTTP_HEADER_DUMMY_CONTENTID + "\"";
        
        /// <summary>
        /// XMLのヘッダです。
        /// </summary>
        private const string HTTP_BODY_XMLPART_HEADER = "--MIME_boundary\r\nContent-Type: text/xml;charset=\"utf-8\"\r\nContent-Transfer-Encoding: 8bit\r\nContent-ID: " + HTTP_HEADER_DUMMY_CONTENTID + "\r\n\r\n";
        /// <summary>
        /// Attachmentのヘッダです。
        /// </summary>
		private const string HTTP_BODY_ATTACHMENTSPART_HEADER = "--MIME_boundary\r\nContent-Type: Applciation/octet-stream\r\nContent-Transfer-Encoding: base64\r\nContent-ID: " + HTTP_HEADER_DUMMY_CONTENTID + "\r\n\r\n";
		
		/// <summary>
		/// フッタ部分です。
		/// </summary>
		private const string HTTP_BODY_FOOTER              = "\r\n\r\n--MIME_boundary--";

		/// <summary>
        /// バッファサイズ(ラージ)です。
		/// </summary>
		private const int BUFFER_SIZE_LARGE				   = 0x2000;	// 8Kbyte

        /// <summary>
        /// バッファサイズ(スモール)です。
        /// </summary>
        private const int BUFFER_SIZE_SMALL = 0x800;    // 2Kbyte

		#endregion

		#region Enum
		/// <summary>
		/// MIME形式のデータパート種別の定義です。
		/// </summary>
		private enum DataType : int
		{
			/// <summary>不明</summary>
			Unknown	  = 0,
			/// <summary>XMLデータ</summary>
			XML		  = 1,
			/// <summary>添付データ</summary>
			Attachment  = 2,
		}
		#endregion

		#region Filed
		/// <summary>
		/// m_IpAddr only tags log entries. m_Log may be null, and every logging call in the class
		/// checks it first.
		/// </summary>
		private string m_IpAddr = null;
        private LoggingAbstract m_Log = null;
		#endregion

		#region Constructor
		/// <summary>
		/// インスタンスを初期化します。
		/// </summary>
		public Mime()
		{
			this.m_IpAddr = null;
            m_Log = null;
		}

		/// <summary>
		/// 指定したIPアドレス、ロガーを使用して <see cref="Mime"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="ipaddr">IPアドレス</param>
		/// <param name="log">ロガーのインスタンス</param>
		public Mime(string ipaddr, LoggingAbstract log) : this()
		{
			// The chained parameterless constructor runs first, then these values replace its
			// nulls.
			this.m_IpAddr = ipaddr;
			m_Log = log;
		}
		#endregion

		#region Method
		#region CreateContentType
		/// <summary>
		/// HTTPリクエストに設定するContentTypeの値を作成します。
		/// </summary>
		/// <param name="contentid">"&lt;xxx@[IP-Address]&gt;"の形式のContent-IDの値。<br/>
		/// 但し、IP-Addressの部分は、IPv6アドレスの場合のみ"[]"で囲んで指定。IPv4の場合は"[]"を付けない。</param>
		/// <returns>作成したContentType</returns>
		public string CreateContentType(string contentid)
		{
			// The placeholder occurs once in the template, inside start="...", so contentid lands
			// there in quotes; e.g. "<a@h>" yields ...;start="<a@h>".
			string ret = null;

			if (m_Log != null) m_Log.Trace(m_IpAddr,"-> public string CreateContentType(string contentid)");

			// The catch only rethrows, so the trace in finally still runs and the caller gets the
			// original exception.
			try
			{
				ret = HTTP_HEADER_CONTENTTYPE.Replace(HTTP_HEADER_DUMMY_CONTENTID,contentid);
			}
			catch
			{
				throw;
			}
			finally
			{
				if (m_Log != null) m_Log.Trace(m_IpAddr,"<- public string CreateContentType(string contentid)");
			}

			return ret;
		}
		#endregion

		#region Attachments
		/// <summary>
		/// OpenAPI要求メッセージ（SOAP形式）とAttatchmentsにより、MIME形式の要求データ送信部を作成します。
		/// </summary>
		/// <param name="ContentID1">"&lt;xxx@[IP-Address]&gt;"の形式のContent-IDの値。<br/>
		/// 但し、IP-Addressの部分は、IPv6アドレスの場合のみ"[]"で囲んで指定。IPv4の場合は"[]"を付けない。</param>
		/// <param name="ContentID2">"&lt;xxx@[IP-Address]&gt;"の形式のContent-IDの値。<br/>
		/// 但し、IP-Addressの部分は、IPv6アドレスの場合のみ"[]"で囲んで指定。IPv4の場合は"[]"を付けない。</param>
		/// <param name="AttachmentsStream">アップロードデータのストリームデータ</param>
		/// <param name="OpenAPIMsg">OpenAPI要求メッセージ（SOAP形式）</param>
		/// <param name="SoapBody">送信部データ（OpenAPI要求メッセージとバイナリデータをMIME形式に変換したデータ）を返します</param>
		/// <param name="mimedata">Attachmentsをbase64エンコードしたデータ</param>
		/// <returns>成功の可否<br>true：成功、false：失敗</br></returns>
		/// <exception cref="SdkException">Attachments()においてstring#EncodeでSdkExceptionが発生した場合にスローされます。</exception>
		/// <exception cref="Exception">Attachments()内でstring#EncodeでException以外の予期しない例外が発生した場合にスローされます。</exception>
		public bool Attachments(string ContentID1,string ContentID2,Stream AttachmentsStream,string OpenAPIMsg, ref string SoapBody, ref string mimedata)
		{
			bool ret = false;

			if (m_Log != null) m_Log.Trace(m_IpAddr,"-> public bool Attachments(string ContentID1, string ContentID2, Stream AttachmentsStream, string OpenAPIMsg, ref string SoapBody, ref string mimedata)");

			try
			{
				// SoapBody starts as the plain SOAP text, so on a false return the caller still
				// gets the message unwrapped.
				SoapBody = OpenAPIMsg;

				if (AttachmentsStream != null)
				{
					// バイナリデータをbase64エンコード
					mimedata = Encode(AttachmentsStream);
					// The multipart body is built only when encoding yields text; otherwise ret
					// stays false and SoapBody stays as the raw SOAP.
					if (mimedata != null && mimedata.Length > 0)
					{
						// Each part header gets its own Content-ID: ContentID1 for the XML part
						// and ContentID2 for the attachment. The result reads: boundary, XML
						// headers, blank line, SOAP text, blank line, attachment headers, base64
						// text, blank line, closing --MIME_boundary--.
						string requestPart1 = HTTP_BODY_XMLPART_HEADER.Replace(HTTP_HEADER_DUMMY_CONTENTID,ContentID1);
						string requestPart2 = HTTP_BODY_ATTACHMENTSPART_HEADER.Replace(HTTP_HEADER_DUMMY_CONTENTID,ContentID2);
					
						// MIME形式のデータを生成
						SoapBody = requestPart1 + OpenAPIMsg + "\r\n\r\n" + requestPart2 + mimedata + HTTP_BODY_FOOTER;
						ret = true;
					}
					else
					{
						if (m_Log != null) m_Log.Debug(m_IpAddr,"MIME data is empty");
					}
				}
				else
				{
					if (m_Log != null) m_Log.Debug(m_IpAddr,"AttachmentsStream is null");
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (m_Log != null) m_Log.Trace(m_IpAddr,"<- public bool Attachments(string ContentID1, string ContentID2, Stream AttachmentsStream, string OpenAPIMsg, ref string SoapBody, ref string mimedata)");
			}

			return ret;
		}		

		/// <summary>
		/// Streamオブジェクトを渡して、base64エンコードを行います。
		/// </summary>
		/// <param name="AttachmentsStream">base64エンコードの対象となるストリームデータ</param>
		/// <returns>base64エンコードの対象となるストリームデータを、base64エンコードした結果</returns>
		/// <exception cref="SdkException">AttachmentsStreamの指定に不正がある場合、またはbase64エンコードで予期しない結果が出力された場合にスローされます。</exception>
		/// <exception cref="Exception">Encode()内でSdkException以外の予期しない例外が発生した場合にスローされます。</exception>
		public string Encode(Stream AttachmentsStream)
		{
			string ret = null;

			if (m_Log != null) m_Log.Trace(m_IpAddr,"-> public string Encode(Stream AttachmentsStream)");

			try
			{
				// 指定データチェック
				// AttachmentsStreamチェック
				if (AttachmentsStream == null)
				{
					// AttachmentsStream is nullの場合は、例外スロー
					if (m_Log != null) m_Log.Fatal(this.m_IpAddr,"Mime.Encode() AttachmentStream is null");
					throw new SdkException("Mime.Encode() AttachmentStream is null");
				}
				// Length needs a seekable stream. For other streams the NotSupportedException is
				// wrapped in SdkException by the generic catch below.
				if (AttachmentsStream.Length <= 0)
				{
					// AttachmentsStream.Length is zeroの場合は、例外スロー
					if (m_Log != null) m_Log.Fatal(this.m_IpAddr,"Mime.Encode() AttachmentStream Lenght is zero.");
					throw new SdkException("Mime.Encode() AttachmentStream Lenght is zero.");
				}

				// Streamをbyte配列に変換
				byte[] wkByte = new byte[AttachmentsStream.Length];
				// The stream is read from its start until Length bytes or its end are reached; a
				// Length over int.MaxValue does not yield the whole content.
				AttachmentsStream.Position = 0;
				// Read may return fewer bytes than asked, so wkRead accumulates the bytes filled
				// and the loop stops when the buffer is full or Read returns 0.
				long wkRead = 0;
				int wkCount;
				while (wkRead < wkByte.Length && (wkCount = AttachmentsStream.Read(wkByte,(int)wkRead,wkByte.Length - (int)wkRead)) > 0)
				{
					wkRead += wkCount;
				}
				// If the stream ends early, the unread tail of wkByte stays zero and is still
				// encoded, because ToBase64String takes the whole array.
				if (wkRead > 0)
				{
					// Every 3 bytes become 4 characters, with '=' padding; e.g. a 5-byte stream
					// gives 8 characters ending in one '='.
					string wkEncodeString = Convert.ToBase64String(wkByte);// エンコード
					if (wkEncodeString != null  &&  wkEncodeString.Length > 0)
					{
						ret = wkEncodeString;
					}
					else
					{
						// エンコードデータがnull、又は空の場合は例外スロー
						if (m_Log != null) m_Log.Fatal(this.m_IpAddr,"Mime.Encode() AttachmentStream read error.");
						throw new SdkException("Mime.Encode() AttachmentStream read error.");
					}
				}
				else
				{
					// Base64 encode dataがnull、又は空の場合は例外スロー
					if (m_Log != null) m_Log.Fatal(this.m_IpAddr,"Mime.Encode() Base64 encode data is empty.");
					throw new SdkException("Mime.Encode() Base64 encode data is empty.");
				}
			}
			catch (SdkException)
			{
				// SdkException from the checks above passes through unchanged. Any other
				// exception, such as one from Length or Read, is logged and wrapped in a new
				// SdkException.
				throw;
			}
			catch (Exception oExecptionEx)
			{
				if (m_Log != null) m_Log.Trace(m_IpAddr,"Mime.Encode() catch Exception",oExecptionEx);
				throw new SdkException("Mime.Encode() catch Exception",oExecptionEx);
			}
			finally
			{
				if (m_Log != null) m_Log.Trace(m_IpAddr,"<- public string Encode(Stream AttachmentsStream)");
			}

			return ret;
		}
		#endregion

		#region Dettachments
		#region Dettachments
		/// <summary>
		/// OpenAPIレスポンスデータ（アップロード実行結果）を、本文（MIME形式レスポンスメッセージ）から、
		/// OpenAPIレスポンスデータ（OpenAPI形式）と添付データ（バイナリデータ）に切り分けて返します。
		/// </summary>
		/// <param name="SoapBody">本文（MIME形式レスポンスメッセージ）データ</param>
        /// <param name="SoapBodyByte">本文（MIME形式レスポンスメッセージ）データのバイト配列</param>
		/// <param name="OpenAPIMsg">：切り分けたOpenAPIレスポンスデータ（OpenAPI形式）を返します</param>
		/// <param name="DettachmentsStream">切り分けた添付データ（バイナリデータ）を返します</param>
		/// <param name="mimedata">切り分けた添付データ（バイナリデータ）をbase64エンコードしたデータ</param>
		/// <returns>成功の可否<br>true：成功、false：失敗</br></returns>
		public bool Dettachments(string SoapBody, byte[] SoapBodyByte, ref string OpenAPIMsg, ref Stream DettachmentsStream, ref string mimedata)
		{
			// Uses the same default boundary that Attachments writes, so a body built with the
			// default needs no boundary argument.
			return this.Dettachments(SoapBody, SoapBodyByte, "MIME_boundary", ref OpenAPIMsg, ref DettachmentsStream, ref mimedata);
		}

		/// <summary>
		/// OpenAPIレスポンスデータ（アップロード実行結果）を、本文（MIME形式レスポンスメッセージ）から、
		/// OpenAPIレスポンスデータ（OpenAPI形式）と添付データ（バイナリデータ）に切り分けて返します。
		/// </summary>
		/// <param name="SoapBody">本文（MIME形式レスポンスメッセージ）データ</param>
		/// <param name="SoapBodyByte">本文（MIME形式レスポンスメッセージ）データのバイト配列</param>
		/// <param name="boundaryStr">MIME形式データパートのboudary文字列</param>
		/// <param name="OpenAPIMsg">：切り分けたOpenAPIレスポンスデータ（OpenAPI形式）を返します</param>
		/// <param name="DettachmentsStream">切り分けた添付データ（バイナリデータ）を返します</param>
		/// <param name="mimedata">切り分けた添付データ（バイナリデータ）をbase64エンコードしたデータ</param>
		/// <returns>成功の可否<br>true：成功、false：失敗</br></returns>
		public bool Dettachments(string SoapBody, byte[] SoapBodyByte, string boundaryStr, ref string OpenAPIMsg, ref Stream DettachmentsStream, ref string mimedata)
		{
			bool ret = false;

			if (m_Log != null) m_Log.Trace(m_IpAddr, "-> public bool Dettachments(string SoapBody, ref string OpenAPIMsg, ref Stream DettachmentsStream, ref string mimedata)");

			// A null or empty boundary falls back to the default that Attachments writes.
			if (boundaryStr == null || boundaryStr == "")
			{
				boundaryStr = "MIME_boundary";
			}
			try
			{
				// OpenAPI形式レスポンスデータ返却用初期化
				OpenAPIMsg = SoapBody;

				// The pattern needs two part openers and then a closing --boundary--, in that
				// order; Singleline lets '.' cross lines. Without a match nothing is parsed, ret
				// stays false and OpenAPIMsg holds the whole body.
				Regex regMatch = new Regex("--" + boundaryStr + "[^-].*--" + boundaryStr + "[^-].*--" + boundaryStr + "--", RegexOptions.Singleline);
				if (regMatch.IsMatch(SoapBody))
				{
					// データパートの改行を\r\nから\nに置換
					string[] soapBodyText = SoapBody.Replace("\r\n", "\n").Split('\n');

					// enumState is 0 before the first boundary, 1 inside a part header and 2
					// inside a part body.
					int enumState = 0;		// データパートの解析状態
					// Holds the 1-based line number of the blank line that ended the latest
					// header. The binary path uses it as the count of line ends to skip in the raw
					// bytes.
					int dataStartLine = 0;		// 直前のヘッダ部の最後の空白行の行番号
					bool isBinaryFile = false;		// 添付情報のデータ部のファイルがバイナリ形式の場合はtrue
					// Set only from a "; size=" value in a Content-Disposition header of part 2.
					// If it stays 0, a binary attachment yields an empty stream.
					int attachSize = 0;		// 添付情報のデータ部のファイルのサイズ

					DataType dataType = DataType.Unknown;	// データパートのデータ種別

					string bufferStr = "";
					// Increments at each header's blank line, so lines of the first header see 1
					// and lines of the second see 2. Headers of any later part match neither
					// branch, leaving dataType Unknown, so their bodies are not collected.
					int partsCounter = 1;		// データパートのヘッダ行をカウントするカウンタ
					//                          //   ↓urn:Message-Binaryのような独自ヘッダの場合は"Unknown"に分類
					//                          //   Content-type: text/xml      → urn:Message-Binary2
					//                          //   Content-ID: <001003_128968 →  Message-Lineargo
					//                          //  (最初の空白行)
					//                          //  (データ部)
					int lineCounter = 0;		// 全データ行をカウントするカウンタ

					foreach (string lineStr in soapBodyText)
					{
						lineCounter++;
						// A line starting with --boundary opens a header unless a body is in
						// progress. In state 2 the same match is handled below as the end of the
						// part.
						if (lineStr.IndexOf("--" + boundaryStr) == 0 && enumState != 2)
						{
							// ヘッダ部境界文字列を発見
							enumState = 1;
						}
						else if ((lineStr.Length == 0) && (enumState == 1))
						{
							// ヘッダ部の最後の改行を発見
							enumState = 2;
							// bufferStr restarts for each body. Body lines are appended without
							// their line breaks, so the XML and base64 text arrive joined into one
							// line.
							dataStartLine = lineCounter;
							bufferStr = "";
							// 次パートに進む
							partsCounter++;
						}
						else if (lineStr.IndexOf("--" + boundaryStr) == 0 && enumState == 2)
						{
							// データ部境界文字列を発見
							if (bufferStr.Length > 0)
							{
								// Only a non-empty body is stored: the first part becomes
								// OpenAPIMsg and the second becomes the attachment.
								switch (dataType)
								{
									case DataType.XML:
										OpenAPIMsg = bufferStr;
										break;
									
									case DataType.Attachment:
										// For binary encoding the text split cannot supply the
										// bytes, so the raw array is scanned to find the byte
										// offset where the data starts.
										if (isBinaryFile)
										{
											// Bineryの場合は、byte[]を、削除
											int parts1StartLine = 0;
											// Counts line ends in the bytes; the data starts after
											// as many line ends as there are lines up to the blank
											// line that ended the part header in the text split.
											int parts2HeaderEndCount = 0;
											for (int index = 0;index < SoapBodyByte.Length;index++)
											{
												bool isLF = false;
												// The index + 1 check keeps a trailing CR from
												// reading past the array, and index++ consumes the
												// LF so the pair counts only once.
												if (SoapBodyByte[index] == 0x0d && index + 1 < SoapBodyByte.Length && SoapBodyByte[index+1] == 0x0a)
												{
													isLF = true;
													index++;
												}
												else if (SoapBodyByte[index] == 0x0a)
												{
													isLF = true;
												}

												if (isLF)
												{
													isLF = false;
													parts2HeaderEndCount++;
													if (dataStartLine == parts2HeaderEndCount)
													{
														parts1StartLine = index+1;
														break;
													}
												}
											}
											// Offset and size are both in bytes of SoapBodyByte.
											// BinaryExtract throws SdkException if offset plus
											// attachSize runs past the array.
											DettachmentsStream = this.BinaryExtract(SoapBodyByte, parts1StartLine, attachSize);
										}
										else
										{
											// Text形式の場合、Base64形式ファイルを、Streamに変換
											if (lineStr.IndexOf("--" + boundaryStr + "--") == 0)
											{
												// 最後のバイナリパートを見つけた場合は、byte[]をBase64デコード
												mimedata = bufferStr;
												// Base64 text is decoded only when the line ending
												// this part is the closing --boundary-- form.
												// Invalid base64 surfaces as SdkException from
												// Decode.
												DettachmentsStream = Decode(mimedata);
											}
										}
										break;
								}
								// ret becomes true whenever DettachmentsStream is non-null after a
								// stored part, including a stream the caller passed in.
								if (DettachmentsStream != null)
								{
									ret = true;
								}
							}
							// Returning to header state and clearing dataType makes the next part
							// take its type from its own header lines.
							enumState = 1;
							dataType = DataType.Unknown;
						}
						else if (enumState == 1)
						{
							// ヘッダ行
							if (partsCounter == 1)
							{
								// 最初のデータパートのヘッダ部なので、判別用情報処理
								dataType = DataType.XML;
							}
							else if (partsCounter == 2)
							{
								// 二番目のデータパートのヘッダ部なので、判別用情報処理
								dataType = DataType.Attachment;
								// Content-transfer-Encotingがバイナリ形式かどうか
								int startIndex = lineStr.ToUpperInvariant().IndexOf("CONTENT-TRANSFER-ENCODING");
								// Offset 27 skips "Content-Transfer-Encoding" (25 characters), a
								// colon and one space, and the length check guards the six
								// characters read. So only that exact spacing is recognised;
								// "Content-Transfer-Encoding:binary" is not.
								if (startIndex > -1 && lineStr.Length >= startIndex + 33 && lineStr.Substring(startIndex+27,6).ToUpperInvariant() == "BINARY")
								{
									isBinaryFile = true;
								}

								startIndex = lineStr.ToUpperInvariant().IndexOf("CONTENT-DISPOSITION");
								if (startIndex > -1)
								{
									// サイズ情報があれば、ファイルサイズを抽出
									int sizeIndex = lineStr.ToUpperInvariant().IndexOf("; SIZE=");
									if (sizeIndex > -1)
									{
										int parsedSize;
										// The number runs from after "; size=" to the end of the
										// line. A trailing parameter or quote makes TryParse fail,
										// and negative values are ignored; in both cases
										// attachSize keeps its previous value.
										if (int.TryParse(lineStr.Substring(sizeIndex+7), out parsedSize) && parsedSize >= 0)
										{
											attachSize = parsedSize;
										}
									}
								}
							}
						}
						else if (enumState == 2)
						{
							// データ部
							if (dataType != DataType.Unknown)
							{
								// 通常のMIME文字列を格納
								bufferStr += lineStr;
							}
						}
					}
				}
				else
				{
					if (m_Log != null) m_Log.Debug(this.m_IpAddr,"MIME data not found.");
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (m_Log != null) m_Log.Trace(this.m_IpAddr,"<- public bool Dettachments(string SoapBody, ref string OpenAPIMsg, ref Stream DettachmentsStream, ref string mimedata)");
			}

			return ret;
		}
		#endregion

		#region DettachmentsFromTempFile
		/// <summary>
		/// OpenAPIレスポンスデータ（アップロード実行結果）を、
		/// OpenAPIレスポンスデータ（OpenAPI形式）と添付データ（バイナリデータ）に切り分けて返します。
		/// </summary>
		/// <param name="tempFilePathName">本文（MIME形式レスポンスメッセージ）データのテンポラリのパス名</param>
		/// <param name="OpenAPIMsg">：切り分けたOpenAPIレスポンスデータ（OpenAPI形式）を返します</param>
		/// <param name="mimedata">添付データ（バイナリデータ）のファイルパス名</param>
		/// <returns>成功の可否<br>true：成功、false：失敗</br></returns>
		public bool DettachmentsFromTempFile(string tempFilePathName,ref string OpenAPIMsg,ref string mimedata)
		{
			bool ret = false;

			if (m_Log != null) m_Log.Trace(this.m_IpAddr,"-> public bool Dettachments(string SoapBody, ref string OpenAPIMsg, ref Stream DettachmentsStream, ref string mimedata)");

			// The boundary is taken from the first 2 KB of the file, with the same default used
			// when none is found.
			string boundaryStr = extractBoundaryString(tempFilePathName);
			if (boundaryStr == null || boundaryStr == "")
			{
				boundaryStr = "MIME_boundary";
			}
			try
			{
				// Bynary Dataを抜くため、Temp fileを後方移動
				byte[] fileTopBlock = new byte[BUFFER_SIZE_LARGE];
				// Only the first 8 KB is parsed as text, so the headers, the XML part and the
				// start of part 2's header must fit there. A shorter file leaves the rest of the
				// block zero.
				using (var tempFileReader = new BinaryReader(File.OpenRead(tempFilePathName)))
				{
					try
					{
						tempFileReader.Read(fileTopBlock, 0, BUFFER_SIZE_LARGE);
					}
					catch (EndOfStreamException)
					{

					}
				}
				// The last bytes of the block are overwritten with "\n\n--boundary", so the text
				// always ends with a boundary line that closes the attachment part. For
				// MIME_boundary these are 17 bytes, at 8175 to 8191.
				string backSpace = "\n\n--" + boundaryStr;
				{
					int idx = 0;
					for (int loop = BUFFER_SIZE_LARGE - backSpace.Length; loop < BUFFER_SIZE_LARGE; loop++)
					{
						fileTopBlock[loop] = System.Text.Encoding.UTF8.GetBytes(backSpace.Substring(idx, 1))[0];
						idx++;
					}
				}
				// This string drives only the header parsing; the offset into the file is searched
				// again in the fileTopBlock bytes.
				string soapBody = Encoding.UTF8.GetString(fileTopBlock);

				// Unlike the in-memory version, no closing --boundary-- is required, since the
				// block can end inside the attachment.
				Regex regMatch = new Regex("--" + boundaryStr + "[^-].*--" + boundaryStr + "[^-].*", RegexOptions.Singleline);
				if (regMatch.IsMatch(soapBody))
				{
					// データパートの改行を\r\nから\nに置換
					string[] soapBodyText = soapBody.Replace("\r\n", "\n").Split('\n');

					int enumState = 0;		// データパートの解析状態
					bool isBinaryFile = false;		// 添付情報のデータ部のファイルがバイナリ形式の場合はtrue
					int attachSize = 0;		// 添付情報のデータ部のファイルのサイズ

					DataType dataType = DataType.Unknown;	// データパートのデータ種別

					string bufferStr = "";
					int partsCounter = 1;		// データパートのヘッダ行をカウントするカウンタ
					//                          //   ↓urn:Message-Binaryのような独自ヘッダの場合は"Unknown"に分類
					//                          //   Content-type: text/xml      → urn:Message-Binary2
					//                          //   Content-ID: <001003_128968 →  Message-Lineargo
					//                          //  (最初の空白行)
					//                          //  (データ部)
					int lineCounter = 0;		// 全データ行をカウントするカウンタ

					// The state machine matches Dettachments except that no line number is kept;
					// the attachment offset comes from the byte search below.
					foreach (string lineStr in soapBodyText)
					{
						lineCounter++;
						if (lineStr.IndexOf("--" + boundaryStr) == 0 && enumState != 2)
						{
							// ヘッダ部境界文字列を発見
							enumState = 1;
						}
						else if ((lineStr.Length == 0) && (enumState == 1))
						{
							// ヘッダ部の最後の改行を発見
							enumState = 2;
							bufferStr = "";
							// 次パートに進む
							partsCounter++;
						}
						else if (lineStr.IndexOf("--" + boundaryStr) == 0 && enumState == 2)
						{
							// データ部境界文字列を発見
							if (bufferStr.Length > 0)
							{
								switch (dataType)
								{
									case DataType.XML:
										OpenAPIMsg = bufferStr;
										break;

									case DataType.Attachment:
										// SoapBodyのバイナリデータの開始位置を取得(バイナリ部先頭行の次行)
										int fromIndex = 0;
										{
											// fileTopBlock is scanned for the second --boundary,
											// then for two adjacent line ends (the blank line
											// ending that header); fromIndex is the byte after
											// them. Example: in "--B\r\nH: v\r\n\r\nDATA", the CR
											// LF after "v" sets addFlg, the next CR LF adds one,
											// and fromIndex points at "D".
											int lfCounter = 0, streamIndex = 0;
											bool addFlg = false;
											int boundaryHit = 0;
											string boundaryStr2 = "--" + boundaryStr;
											byte[] boundaryStr2Bytes = System.Text.Encoding.UTF8.GetBytes(boundaryStr2);
											for (streamIndex = 0; streamIndex < fileTopBlock.Length; streamIndex++)
											{
												for(int index2 = 0; index2 < boundaryStr2Bytes.Length; index2++)
												{
													if (streamIndex + index2 >= fileTopBlock.Length || fileTopBlock[streamIndex + index2] != boundaryStr2Bytes[index2])
													{
														break;
													}
													if (index2 == (boundaryStr2Bytes.Length - 1))
													{
														boundaryHit++;
														streamIndex += boundaryStr2Bytes.Length;
													}
												}
												if (boundaryHit >= 2 && streamIndex < fileTopBlock.Length)
												{
													// A CR LF pair counts as one line end; streamIndex++
													// skips the LF.
													if (fileTopBlock[streamIndex] == 0x0d && streamIndex + 1 < fileTopBlock.Length && fileTopBlock[streamIndex + 1] == 0x0a)
													{
														if (addFlg)
														{
															lfCounter++;
															addFlg = false;
														}
														else
														{
															addFlg = true;
														}
														streamIndex++;
													}
													else if (fileTopBlock[streamIndex] == 0x0a)
													{
														if (addFlg)
														{
															lfCounter++;
															addFlg = false;
														}
														else
														{
															addFlg = true;
														}
													}
													else
													{
														// Any other byte breaks the pair, so only adjacent
														// line ends count as the blank line.
														addFlg = false;
													}

													if (lfCounter >= 1)
													{
														fromIndex = streamIndex + 1;
														break;
													}
												}
											}
										}

										{
											// バイナリデータからBoundary文字列をスキップしたデータを、別ファイルに保存
											byte[] readBuff = new byte[BUFFER_SIZE_SMALL];
											// The file is copied from fromIndex into
											// tempFilePathName + "_Attach" in 2 KB reads until the
											// closing --boundary-- appears or the file ends.
											int dataSize = 0;
											string tempBuff = "";
											// addBuff holds the previous read as text and starts
											// as 2048 spaces, so the index arithmetic below holds
											// on the first read. Searching tempBuff + addBuff also
											// finds a closing boundary split across two reads.
											string addBuff = new string(' ', BUFFER_SIZE_SMALL); // 前回読込時のBoundary文字分のスペース付与
											int removeStringIndex = 0;

											string removeString = "--" + boundaryStr + "--";

											{
												using (var fileWriter = new BinaryWriter(System.IO.File.OpenWrite(tempFilePathName + "_Attach")))
												{
													using (var fileReader = new BinaryReader(System.IO.File.OpenRead(tempFilePathName)))
													{
														fileReader.BaseStream.Seek(fromIndex, SeekOrigin.Begin);
														while (true)
														{
															// Boundary全文字分の空白を先付で付与し、探索
															dataSize = fileReader.Read(readBuff, 0, BUFFER_SIZE_SMALL);
															if (dataSize <= 0)
															{
																break;
															}
															// POSに依存しない方法にて切出し
															// めったに無いけど、Boundaryが2っ添付されたときに1行目まで無視して
															// しまう問題発生を防止
															tempBuff = addBuff;
															// ASCII decoding maps each byte to one char, so
															// string indexes equal byte offsets within the
															// reads.
															addBuff = System.Text.Encoding.ASCII.GetString(readBuff);
															// An index below 2048 falls in the previous read,
															// already written; 2048 or more falls in the current
															// read. Example: 2100 means the boundary starts 52
															// bytes into this read, so only those 52 bytes are
															// written.
															removeStringIndex = (tempBuff + addBuff).IndexOf(removeString);

															if (removeStringIndex < 0)
															{
																// 期待文字列がない場合、単純に保存
																fileWriter.Write(readBuff,0,dataSize);
															}
															else if (removeStringIndex < BUFFER_SIZE_SMALL)
															{
																// The boundary began in the previous read, so the
																// writer moves back by the bytes written after its
																// start and truncates there. Example: index 2040
																// cuts the last 8 bytes.
																fileWriter.BaseStream.Seek(fileWriter.BaseStream.Position - (BUFFER_SIZE_SMALL - removeStringIndex), SeekOrigin.Begin);
																fileWriter.BaseStream.SetLength(fileWriter.BaseStream.Position);
																if (m_Log != null) m_Log.Debug(m_IpAddr, "Attach data separation, boundary string was baffer step over. ");
																break;
															}
															else
															{
																// あった場合、最後の文字列の除去を保存(review #7208 No.131)
																fileWriter.Write(readBuff,0, removeStringIndex - BUFFER_SIZE_SMALL);
																break;
															}
														}
													}
												}
												// ファイルの操作
												// 旧ファイルの削除
												System.IO.File.Delete(tempFilePathName);
												// Deleting the source and renaming the copy onto its
												// path leaves tempFilePathName holding only the
												// attachment bytes. OpenAPIMsg was already taken
												// from the earlier XML part.
												System.IO.File.Move(tempFilePathName + "_Attach",tempFilePathName);
												
												// Base64 attachments are handed to the Base64 helper
												// by path; binary ones stay as copied.
												if (!isBinaryFile)
												{
													// Base64形式ファイルをデコードする場合
													Base64 base64Decoder = new Base64(m_IpAddr, m_Log);
													base64Decoder.Decode(tempFilePathName);
												}
												// In this variant mimedata receives the file path,
												// not encoded data.
												mimedata = tempFilePathName;
												ret = true;
											}
											break;
										}
								}
							}
							enumState = 1;
							dataType = DataType.Unknown;
						}
						else if (enumState == 1)
						{
							// ヘッダ行
							if (partsCounter == 1)
							{
								// 最初のデータパートのヘッダ部なので、判別用情報処理
								dataType = DataType.XML;
							}
							else if (partsCounter == 2)
							{
								// 二番目のデータパートのヘッダ部なので、判別用情報処理
								dataType = DataType.Attachment;
								// Content-transfer-Encotingがバイナリ形式かどうか
								int startIndex = lineStr.ToUpperInvariant().IndexOf("CONTENT-TRANSFER-ENCODING");
								// Same fixed-offset test as in Dettachments: exactly one space
								// must follow the colon.
								if (startIndex > -1 && lineStr.Length >= startIndex + 33 && lineStr.Substring(startIndex + 27, 6).ToUpperInvariant() == "BINARY")
								{
									isBinaryFile = true;
								}

								startIndex = lineStr.ToUpperInvariant().IndexOf("CONTENT-DISPOSITION");
								if (startIndex > -1)
								{
									// サイズ情報があれば、ファイルサイズを抽出
									int sizeIndex = lineStr.ToUpperInvariant().IndexOf("; SIZE=");
									if (sizeIndex > -1)
									{
										int parsedSize;
										if (int.TryParse(lineStr.Substring(sizeIndex + 7), out parsedSize) && parsedSize >= 0)
										{
											attachSize = parsedSize;
										}
									}
								}
							}
						}
						else if (enumState == 2)
						{
							// データ部
							if (dataType != DataType.Unknown)
							{
								// 通常のMIME文字列を格納
								bufferStr += lineStr;
							}
						}
					}
				}
				else
				{
					if (m_Log != null) m_Log.Debug(this.m_IpAddr, "MIME data not found.");
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (m_Log != null) m_Log.Trace(this.m_IpAddr, "<- public bool Dettachments(string SoapBody, ref string OpenAPIMsg, ref Stream DettachmentsStream, ref string mimedata)");
			}

			return ret;
		}
		#endregion
		#endregion

		#region Decode
		/// <summary>
		/// 文字列データを指定して、base64デコードを行います。
		/// </summary>
		/// <param name="MimeData">base64エンコードされた文字データ</param>
		/// <returns>base64デコードされた添付データいストリームデータ</returns>
		/// <exception cref="SdkException">MimeDataの指定に不正がある場合、またはbase64デコードで予期しない結果が出力された場合にスローされます。</exception>
		/// <exception cref="Exception">Decode()内でSdkException以外の予期しない例外が発生した場合にスローされます。</exception>
		public Stream Decode(string MimeData)
		{
			Stream ret = null;

			if (m_Log != null) m_Log.Trace(m_IpAddr,"-> public Stream Decode(string MimeData)");

			try
			{
				// 指定データチェック
				// MimeDataチェック
				if (MimeData == null)
				{
					string message = "Mime.Decode() MimeData is null";
					// MimeDataがnullの場合は、例外スロー
					if (m_Log != null) m_Log.Fatal(this.m_IpAddr,message);
					throw new SdkException(message);
				}
				// An empty string is rejected here, although Convert.FromBase64String would accept
				// it and return an empty array.
				if (MimeData.Length <= 0)
				{
					string message = "Mime.Decode() MimeData Lenght is zero.";
					// MimeData.Lengthが0の場合は、例外スロー
					if (m_Log != null) m_Log.Fatal(this.m_IpAddr,message);
					throw new SdkException(message);
				}

				// デコード
				// base64から、バイナリデータにデコード
				byte[] wkByte = Convert.FromBase64String(MimeData);
				// FromBase64String throws FormatException on malformed input, which the generic
				// catch wraps in SdkException. On success the MemoryStream wraps the array at
				// position 0.
				if ( wkByte != null)
				{
					// バイナリデータ→Streamへ
					ret = new MemoryStream(wkByte);
				}
				else
				{
					string message = "Base64 decode data is empty.";
					// Base64 decode dataがnullの場合は、例外スロー
					if (m_Log != null) m_Log.Fatal(this.m_IpAddr,message);
					throw new SdkException(message);
				}
			}
			catch (SdkException)
			{
				throw;
			}
			catch (Exception oExecptionEx)
			{
				string message = "Mime.Decode() catch Exception";
				if (m_Log != null) m_Log.Trace(this.m_IpAddr,message,oExecptionEx);
				throw new SdkException(message,oExecptionEx);
			}
			finally
			{
				if (m_Log != null) m_Log.Trace(this.m_IpAddr,"<- public Stream Decode(string MimeData)");
			}

			return ret;
		}
		#endregion

		#region BinaryExtract
		/// <summary>
		/// 文字列データを指定して、バイナリ形式データを抽出します。
		/// </summary>
		/// <param name="SoapBodyByte">本文（MIME形式レスポンスメッセージ）データ</param>
		/// <param name="startIndex">バイナリ形式データを検索し抽出する際の開始行番号</param>
		/// <param name="count">抽出するデータのサイズ</param>
		/// <returns>バイナリ形式ストリームデータ</returns>
		/// <exception cref="SdkException">MimeDataの指定に不正がある場合、またはバイナリ形式データ抽出で予期しない結果が出力された場合にスローされます。</exception>
		/// <exception cref="Exception">BinaryExtract()内でSdkException以外の予期しない例外が発生した場合にスローされます。</exception>
		public Stream BinaryExtract(byte[] SoapBodyByte, int startIndex, int count)
		{
			// The returned MemoryStream reads the given range of SoapBodyByte directly rather than
			// a copy, so later changes to the array show through it.
			Stream ret = null;

			if (m_Log != null) m_Log.Trace(m_IpAddr, "-> public Stream BinaryExtract(byte[] SoapBodyByte, int lineno, int count)");

			try
			{
				// 指定データチェック
				// SoapBodyByteチェック
				if (SoapBodyByte == null)
				{
					string message = "Mime.BinaryExtract() SoapBodyByte is null";
					// SoapBodyByteがnullの場合は、例外スロー
					if (m_Log != null) m_Log.Fatal(this.m_IpAddr, message);
					throw new SdkException(message);
				}
				if (SoapBodyByte.Length <= 0)
				{
					string message = "Mime.BinaryExtract() SoapBodyByte Lenght is zero.";
					// SoapBodyByte.Lengthが0の場合は、例外スロー
					if (m_Log != null) m_Log.Fatal(this.m_IpAddr, message);
					throw new SdkException(message);
				}

				// Writing count > Length - startIndex instead of startIndex + count > Length
				// avoids int overflow. Example: Length 100, startIndex 90, count 20 fails because
				// 20 > 10.
				if (startIndex < 0 || count < 0 || startIndex > SoapBodyByte.Length || count > SoapBodyByte.Length - startIndex)
				{
					string message = "Mime.BinaryExtract() attach data range is out of SoapBodyByte.";
					// 抽出範囲がSoapBodyByteの範囲外の場合は、例外スロー
					if (m_Log != null) m_Log.Fatal(this.m_IpAddr, message);
					throw new SdkException(message);
				}

				// Soap形式の応答データから、指定された行のバイナリデータをStream変換
				ret = new MemoryStream(SoapBodyByte, startIndex, count);
				if ( ret == null)
				{
					string message = "attach binary data is empty.";
					// Streamがnullの場合は、例外スロー
					if (m_Log != null) m_Log.Fatal(this.m_IpAddr, message);
					throw new SdkException(message);
				}
			}
			catch (SdkException)
			{
				throw;
			}
			catch (Exception oExecptionEx)
			{
				string message = "Mime.BinaryExtract() catch Exception";
				if (m_Log != null) m_Log.Trace(this.m_IpAddr, message, oExecptionEx);
				throw new SdkException(message, oExecptionEx);
			}
			finally
			{
				if (m_Log != null) m_Log.Trace(this.m_IpAddr, "<- public Stream BinaryExtract(byte[] SoapBodyByte, int lineno, int count)");
			}

			return ret;
		}
		#endregion

		#region extractBoundaryString
		/// <summary>
		/// 文字列データを指定して、境界文字列を抽出します。
		/// </summary>
		/// <param name="tempFilePathName">本文（MIME形式レスポンスメッセージ）データのテンポラリファイルパス名</param>
		/// <returns>境界文字列（見つからない場合は空文字列）</returns>
		private string extractBoundaryString(string tempFilePathName)
		{
			string ret = "";

			// Only the first 2 KB is searched, so the header carrying boundary= must lie within
			// it.
			byte[] buff = new byte[BUFFER_SIZE_SMALL];

			using (BinaryReader reader = new BinaryReader(File.OpenRead(tempFilePathName)))
			{
				try
				{
					reader.Read(buff, 0, BUFFER_SIZE_SMALL);
				}
				catch (EndOfStreamException)
				{
					// review #7237 No.002 Boundary文字列未定義SOAP対応
				}
				// CR LF and lone CR both become LF, so splitting yields one header line per entry.
				string strBuff = Encoding.UTF8.GetString(buff);
				strBuff = strBuff.Replace("\r\n", "\n");
				strBuff = strBuff.Replace("\r", "\n");

				// Character classes make the match case-insensitive, and the lazy group stops at
				// the first semicolon. A boundary= parameter that ends its line with no semicolon
				// after it does not match. Example: boundary="MIME_boundary";type=... gives
				// "MIME_boundary" once the quotes are stripped.
				Regex regMatch = new Regex("[Bb][Oo][Uu][Nn][Dd][Aa][Rr][Yy]=(?<match>.*?);", RegexOptions.Singleline);
				foreach (string lineStr in strBuff.Split('\n'))
				{
					if (regMatch.IsMatch(lineStr))
					{
						ret = regMatch.Match(lineStr).Groups["match"].Value;
						break;
					}
				}
			}
			// Quotes are removed anywhere in the value. When no line matches, ret stays empty and
			// the callers fall back to the default boundary.
			return ret.Replace("\"", "");
		}
		#endregion

		#region CreateContentID
		/// <summary>
		/// 指定したホストに対するContentIDを作成します。
		/// </summary>
		/// <param name="address">接続先のEquipmentNetDescription#host</param>
		/// <returns>"HHmmss.0002@[IP-Address]"の形式で生成したContent-ID<br/>
		/// 但し、addressがIPアドレスの場合のみ"[]"で囲んで指定。それ以外の場合は"[]"を付けない。</returns>
		/// <exception cref="SdkException">addressがnullまたは0の場合にスローされます。</exception>
		public string CreateContentID(string address)
		{
			if (address == null || address.Length == 0)
			{
				throw new SdkException("The parameter of address is not available", new NullReferenceException());
			}

			// Local time to the second plus a fixed suffix, so two calls in the same second for
			// the same host return the same ID.
			string ret = DateTime.Now.ToString("HHmmss") + ".0002@";
			try
			{
				IPAddress.Parse(address);
				// IPアドレスだった場合は、[]で囲む 
				ret = ret + "[" + address + "]";
			}
			catch (Exception)
			{
				ret = ret + address;
			}
			return ret;
		}
		#endregion
		#endregion

	}
}
