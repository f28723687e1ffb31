/*
 * Declares a serializable exception for ZLib errors, whose constructors pass any message and inner
 * exception straight to System.Exception.
 */
namespace PelsaLio.InetSuite.ZLib
{
	#region ZLibError class

	[System.Serializable]
	public class ZLibError : System.Exception
	{
		public ZLibError()
		{
		}

		public ZLibError(string msg) : base(msg)
		{
		}

        public ZLibError(string message, System.Exception innerException) : base(message, innerException)
        {
            
        }
	}

	#endregion
}
