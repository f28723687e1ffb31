/*
 * Translates the SDK-side GetBrowserApplicationCertificate request and response types to and from
 * the message types of the 4.12 message library. Both static methods pair member paths in a
 * two-column string map, message-library type in the first column and SDK type in the second, and
 * hand that map with a new output object to CopyValue.CopyTo. The request carries only
 * ApplicationRegistration; the response brings back FileName, theSignedForm, FunctionVersion and
 * Result, and then FileStream is assigned by hand because the map has no row for it.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
	/// <summary>
	/// <para>"GetBrowserApplicationCertificate" parameter converter.</para>
	/// <para>「GetBrowserApplicationCertificate」パラメータのコンバータ。</para>
	/// </summary>
	internal class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, so callers use only the
        /// static methods.
        /// </summary>
        private GetBrowserApplicationCertificateParameter()
        {
        }

        /// <summary>
		/// <para>Convert the <see cref="IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate">ReqGetBrowserApplicationCertificate</see> instance.to the <see cref="DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate">AppReqExtGetBrowserApplicationCertificate</see> instance.</para>
		/// <para><see cref="IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate">ReqGetBrowserApplicationCertificate</see>のインスタンスを<see cref="DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate">AppReqExtGetBrowserApplicationCertificate</see>のインスタンスに変換する。</para>
		/// </summary>
		/// <param name="input">
		/// <para>Instance of "GetBrowserApplicationCertificate" parameter to be converted.</para>
		/// <para>変換対象「GetBrowserApplicationCertificate」パラメータのインスタンス。</para>
		/// </param>
		/// <returns>
		/// <para>Converted instance.</para>
		/// <para>変換後のインスタンス。</para>
		/// </returns>
		public static AppReqExtGetBrowserApplicationCertificate ToReqMessage(ReqGetBrowserApplicationCertificate input)
		{
			// One row pairs ApplicationRegistration on the output message with the same-named
			// member of the SDK request.
			string[,] copymap =
				{
                    {"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration" , "ReqGetBrowserApplicationCertificate.ApplicationRegistration"},
                };

			AppReqExtGetBrowserApplicationCertificate output = new AppReqExtGetBrowserApplicationCertificate();

			// CopyTo receives true here and false in ToResSdkIF, while the message-library path
			// stays in the first column in both maps.
			new CopyValue().CopyTo(true, copymap, input, output);


			return output;
		}

		/// <summary>
        /// <para>Convert the <see cref="DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate">AppResExtGetBrowserApplicationCertificate</see> instance.to the <see cref="IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate">ResGetBrowserApplicationCertificate</see> instance.</para>
        /// <para><see cref="DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate">AppResExtGetBrowserApplicationCertificate</see>のインスタンスを<see cref="IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate">ResGetBrowserApplicationCertificate</see>のインスタンスに変換する。</para>
		/// </summary>
		/// <param name="input">
		/// <para>Instantance of "AppResExtGetBrowserApplicationCertificate" to be converted.</para>
		/// <para>変換対象「AppResExtGetBrowserApplicationCertificate」のインスタンス。</para>
		/// </param>
		/// <returns>
		/// <para>Converted instance.</para>
		/// <para>変換後のインスタンス。</para>
		/// </returns>
        public static ResGetBrowserApplicationCertificate ToResSdkIF(AppResExtGetBrowserApplicationCertificate input)
        {
            // Four rows, again with the message-library path first; each input member lands on the
            // same-named member of the SDK response.
            string[,] copymap =
				{
                    {"AppResExtGetBrowserApplicationCertificate.FileName" , "ResGetBrowserApplicationCertificate.FileName"},
                    {"AppResExtGetBrowserApplicationCertificate.theSignedForm" , "ResGetBrowserApplicationCertificate.theSignedForm"},
                    {"AppResExtGetBrowserApplicationCertificate.FunctionVersion" , "ResGetBrowserApplicationCertificate.FunctionVersion"},
				    {"AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result"},
				};

            // A new output object is created on each call, so no state is kept between
            // conversions.
            ResGetBrowserApplicationCertificate output = new ResGetBrowserApplicationCertificate();

            new CopyValue().CopyTo(false, copymap, input, output);
            // FileStream has no row in the map above, so it is taken straight from the input after
            // CopyTo has run.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
