/*
 * Converts between SDK values and device protocol strings: booleans in two opposite 1/2 encodings,
 * and panel languages to and from numeric language strings. The string-to-value direction maps
 * anything it does not recognise to a fixed default, and each boolean pair round-trips within its
 * own encoding.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade {
    /// <summary>
    /// OpenAPIで使用する変換処理をまとめます。
    /// </summary>
    public class OAPConvert {

        /// <summary>
        /// ON-OFF設定を文字列に変換する
        /// </summary>
        /// <param name="onoff">ON</param>
        public static string OFFON(bool onoff) {
            // In the OFFON encoding, true becomes "2" and false becomes "1".
            return onoff ? ON_2 : OFF_1;
        }
        /// <summary>
        /// 文字列の値からON-OFF設定に変換する
        /// </summary>
        /// <param name="onoff">ON-OFF ON</param>
        /// <returns>ON</returns>
        public static bool OFFON(string onoff) {
            // Only the exact string "2" is true; "1", null, empty or any other text gives false.
            return onoff == ON_2;
        }

        /// <summary>
        /// ON-OFF設定を文字列に変換する
        /// </summary>
        /// <param name="onoff">ON</param>
        public static string ONOFF(bool onoff) {
            // ONOFF is the reverse of OFFON: true becomes "1" and false becomes "2", so a field
            // must be read with the same pair it was written with.
            return onoff ? ON_1 : OFF_2;
        }
        /// <summary>
        /// 文字列の値からON-OFF設定に変換する
        /// </summary>
        /// <param name="onoff">ON-OFF</param>
        /// <returns>ON</returns>
        public static bool ONOFF(string onoff) {
            // Only "1" is true here; for example "2" gives false, though OFFON("2") gives true.
            return onoff == ON_1;
        }

		/// <summary>
		/// SystemInfoのLanguageの結果をパネル用言語種別値に変換する。
		/// </summary>
		/// <param name="language">SystemInfoのLanguageの結果</param>
		/// <returns>パネル用言語種別値</returns>
		public static PanelLanguage ToPanelLanguage(String language) {
			// SystemInfoではパネルの言語として　6～13, 24, 29, 30 の値を返すことがある
			// これらの値をパネル用言語種別値に変換する
			switch (language) {
				// These codes are mapped by table rather than cast, so they never reach the
				// integer cast below.
				case "6":
					return PanelLanguage.Danish;
				case "7":
					return PanelLanguage.Dutch;
				case "8":
					return PanelLanguage.Portuguese;
				case "9":
					return PanelLanguage.Swedish;
				case "10":
					return PanelLanguage.Spanish;
				case "11":
					return PanelLanguage.Norwegian;
				case "12":
					return PanelLanguage.Finnish;
				case "13":
					return PanelLanguage.Czech;
				case "24":
					return PanelLanguage.Slovakia;
				case "29":
					return PanelLanguage.Catalan;
				case "30":
					return PanelLanguage.Slovenija;
			}
			// 上記以外の場合は数値変換を行い、パネル用言語種別を超えた値を出力しない
			int result;
			// Other numeric strings are cast only when PanelLanguage defines that value; "abc",
			// null or a number with no matching member all return Undefined.
			if (language != null && int.TryParse(language, out result)) {
				if (!Enum.IsDefined(typeof(PanelLanguage), result)) {
					return PanelLanguage.Undefined;
				}
				return (PanelLanguage)result;
			} else {
				return PanelLanguage.Undefined;
			}
		}

		/// <summary>
		/// パネル用言語種別値をSystemInfoのLanguageの結果に変換する。
		/// </summary>
		/// <param name="language">パネル用言語種別値</param>
		/// <returns>SystemInfoのLanguageの結果</returns>
		public static String ToPanelLanguage(PanelLanguage language) {
			// 以下の言語はSystemInfoのLanguage用言語種別値に変換する
			switch (language) {
				// Mirrors the table in the string overload, so these members go back out as the
				// same codes that table reads in.
				case PanelLanguage.Danish:
					return "6";
				case PanelLanguage.Dutch:
					return "7";
				case PanelLanguage.Portuguese:
					return "8";
				case PanelLanguage.Swedish:
					return "9";
				case PanelLanguage.Spanish:
					return "10";
				case PanelLanguage.Norwegian:
					return "11";
				case PanelLanguage.Finnish:
					return "12";
				case PanelLanguage.Czech:
					return "13";
				case PanelLanguage.Slovakia:
					return "24";
				case PanelLanguage.Catalan:
					return "29";
				case PanelLanguage.Slovenija:
					return "30";
			}
			// 上記以外の場合はそのまま数値を返却する
			return ((int)language).ToString();
		}

        #region 定数

        private const string ON_2 = "2";
        private const string OFF_1 = "1";
        private const string ON_1 = "1";
        private const string OFF_2 = "2";

        #endregion
    }
}
