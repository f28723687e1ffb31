using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.Common.SdkException
{
    /// <summary>
    /// Define sdk exceptions
    /// </summary>
	[Serializable]
	public class SdkException : BaseApplicationException
	{

        /// <summary>
        /// Default constructor
        /// </summary>
        public SdkException()
            : base()
		{
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message">Message</param>
        public SdkException(string message)
            : base(message)
		{
		}
 
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="inner">Inner exception</param>
        public SdkException(string message, Exception inner)
            : base(message, inner)
		{
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info">Manage information</param>
        /// <param name="context">Context</param>
        protected SdkException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
		{
		}

	}
}
