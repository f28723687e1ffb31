using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary {
	/// <summary>
	/// Class that provides functionality for converting OpenAPI values to Setuplibraryvalues and vise-versa.
	/// </summary>
	internal class OAPConvert {
		#region Methods
		/// <summary>
		/// Convert Bool to OFF/ON.
		/// </summary>
		/// <param name="onoff">bool value.</param>
		/// <returns>value as a string.</returns>
		public static string OFFON(bool onoff) {
			// OFFON uses "2" for on and "1" for off; ONOFF uses the opposite. The wire field
			// decides which pair applies, and swapping them inverts the flag.
			return (onoff ? "2" : "1");
		}
		
		/// <summary>
		/// Convert OFF/ON to bool.
		/// </summary>
		/// <param name="onoff">value as a string.</param>
		/// <returns>bool value.</returns>
		public static bool OFFON(string onoff) {
			// Any string other than "2", including null, reads as off.
			return ( onoff == "2" ) ? true : false;
		}
		
		/// <summary>
		/// Convert bool to ON/OFF.
		/// </summary>
		/// <param name="onoff">bool value.</param>
		/// <returns>string value.</returns>
		public static string ONOFF(bool onoff) {
			return (onoff ? "1" : "2");
		}

		/// <summary>
		/// Convert ON/OFF to bool.
		/// </summary>
		/// <param name="onoff">string value.</param>
		/// <returns>bool value.</returns>
		public static bool ONOFF(string onoff) {
			// Any string other than "1", including null, reads as off.
			return ( onoff == "1" ) ? true : false;
		}
		#endregion


	}
}
