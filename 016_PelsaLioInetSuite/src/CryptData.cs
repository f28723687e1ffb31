namespace PelsaLio.InetSuite
{
	/// <summary>
	/// Represents cryptographic data.
	/// </summary>
	public class CryptData : BinaryData
	{
		/// <summary> Initializes a new instance of the <see cref="CryptData"/> class.</summary>
		/// <param name="size">The size of the crypt data.</param>
		public CryptData(int size) : base(size)
		{
		}

		/// <summary> Initializes a new instance of the <see cref="CryptData"/> class.</summary>
		public CryptData()
		{
		}
	}
}
