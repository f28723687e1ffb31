/*
 * Builds a Content-ID value from the local time as HHmmss, the literal ".0002@" and the address,
 * putting square brackets round the address only when it parses as an IP address.
 */
using System;
using System.Net;

namespace DRADEVIO.OpenAPISDK.CommonLibrary {
    /// <summary>
	/// マルチパートのボディ毎のヘッダの一つであるContent-ID値を作成します。
	/// </summary>
    public sealed class ContentIDCreater {
		/// <summary>
		/// Content-ID値を作成します。
		/// </summary>
		/// <param name="address">作成に使用するメールアドレスもしくはIPアドレスを指定します。</param>
		/// <returns>作成した値を返却します。</returns>
        public static String CreateContentID(String address) {
			// Null and empty both throw before the time is read.
			if (address == null || address.Length == 0) {
				throw new SDKLibraryException("The parameter of address is not available", new NullReferenceException());
			}
			
			String contentID = System.DateTime.Now.ToString("HHmmss") + ".0002@";

			try {
				//IPAddress.Parseは、指定したIPアドレスと一致、かつ自動的にIPアドレスとしてみなします。
				IPAddress.Parse(address);

				//指定したIPアドレスの場合(Parseでの例外がない)文字列の最初と最後に"["と"]"を挿入します。
				contentID += "[" + address + "]";
			}
			catch {
				//IPアドレスと一致しないならアドレスを代入します。
				contentID += address;
			}

        	return contentID;
        }
    }
}
