using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ImageTransferProtocolSettingNS
{
	//ファイル転送プロトコルのセキュリティ情報
	//Security information of file transfer protocol
	public class Security
	{

		//ファイル転送プロトコルの暗号化機能
		//File transfer protocol encryption function
		private Encription m_Encription;

		/// <summary>
		/// With no encryption child, Clone and Equals treat the instance as empty and do not fail.
		/// </summary>
		public Security()
		{
			m_Encription = null;
		}

		//ファイル転送プロトコルのセキュリティ情報
		//Security information of file transfer protocol
		public Security Clone()
		{
			Security t = new Security();
			// The child is cloned, not shared, so editing the copy's encryption settings leaves
			// this instance unchanged.
			if (null != this.m_Encription)
				t.Encription = this.m_Encription.Clone();
			return t;
		}

		//ファイル転送プロトコルのセキュリティ情報
		//Security information of file transfer protocol
		public bool Equals(Security obj)
		{
			// A null argument gives false. Two instances that both lack the child are equal.
			if (null != obj)
			{

				//ファイル転送プロトコルの暗号化機能
				//File transfer protocol encryption function
				if (null == this.m_Encription && null != obj.Encription ||
					null != this.m_Encription && null == obj.Encription)
				{
					return false;
				}
				if (null != this.m_Encription && null != obj.Encription)
				{
					if (!obj.Encription.Equals(this.m_Encription))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

		//ファイル転送プロトコルの暗号化機能
		//File transfer protocol encryption function
		public Encription Encription
		{
			set { this.m_Encription = value; }
			get { return this.m_Encription; }
		}
	}
}
