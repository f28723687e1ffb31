using System;
using System.IO;
using System.Security.Cryptography;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.Common.SdkException;

namespace DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap
{
    /// <summary>
    /// Base64 decoding of an attachment file in place
    /// </summary>
    internal class Base64
    {
        private string m_IpAddr;
        private LoggingAbstract m_Log;

        public Base64(string ipAddr, LoggingAbstract log)
        {
            m_IpAddr = ipAddr;
            m_Log = log;
        }

        /// <summary>
        /// Decodes the Base64 text in the file and writes the decoded bytes back to the same path.
        /// Line breaks and other whitespace in the text are skipped.
        /// </summary>
        /// <param name="filePathName">File holding Base64 text</param>
        public void Decode(string filePathName)
        {
            string decodedPathName = filePathName + "_Decode";
            try
            {
                using (FileStream input = new FileStream(filePathName, FileMode.Open, FileAccess.Read))
                using (FileStream output = new FileStream(decodedPathName, FileMode.Create, FileAccess.Write))
                using (CryptoStream decoder = new CryptoStream(input, new FromBase64Transform(FromBase64TransformMode.IgnoreWhiteSpaces), CryptoStreamMode.Read))
                {
                    decoder.CopyTo(output);
                }
                File.Delete(filePathName);
                File.Move(decodedPathName, filePathName);
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Error(m_IpAddr, "Base64.Decode() catch Exception", e);
                }
                if (File.Exists(decodedPathName))
                {
                    File.Delete(decodedPathName);
                }
                throw new SdkException("Base64.Decode() Catch Exception", e);
            }
        }
    }
}
