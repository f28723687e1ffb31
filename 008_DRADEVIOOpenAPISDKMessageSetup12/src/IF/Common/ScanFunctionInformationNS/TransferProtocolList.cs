using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// TransferProtocolList of class for storing message class TransferProtocolList.
	/// </summary>
	public class TransferProtocolList
	{
		/// <summary>
		/// A null array means no TransferProtocol elements. ArraySize reports "0" for it, the same
		/// as for an empty array.
		/// </summary>
		private string[] m_TransferProtocol;

		/// <summary>
		/// Initialising TransferProtocolList class.
		/// </summary>
		public TransferProtocolList()
		{

		}
		/// <summary>
		/// Count attribute for serializer.
		/// </summary>
		public string ArraySize
		{
			get
			{
				if( this.m_TransferProtocol == null )
				{
					return "0";
				}
				else
				{
					return this.m_TransferProtocol.Length.ToString();
				}
			}
			
			// The setter discards the value, so deserialization can write the attribute while the
			// count always comes from the array itself.
			set{}
		}
		/// <summary>
		/// Accessor to set TransferProtocol.
		/// </summary>
		[XmlElement("TransferProtocol")]
		public string[] TransferProtocol
		{
			get
			{
				return m_TransferProtocol;
			}
			set
			{
				m_TransferProtocol = value;
			}
		}
	}
}
