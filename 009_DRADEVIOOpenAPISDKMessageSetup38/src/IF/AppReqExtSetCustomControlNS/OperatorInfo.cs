using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS
{
	//カスタマイズ項目の設定
	//Setting of customized items
	public class OperatorInfo
	{

		//オペレーター認証のための、認証トークン
		//Authentication token for operator authentication
		private string m_AuthKey;

		/// <summary>
		/// The token starts as null, meaning no token has been set.
		/// </summary>
		public OperatorInfo()
		{
		}

		//カスタマイズ項目の設定
		//Setting of customized items
		public OperatorInfo Clone()
		{
			OperatorInfo t = new OperatorInfo();
			// The token string is shared by reference, which strings allow because they are
			// immutable.
			t.AuthKey = this.m_AuthKey;
			return t;
		}

		//カスタマイズ項目の設定
		//Setting of customized items
		public bool Equals(OperatorInfo obj)
		{
			// A null argument gives false. Tokens must match exactly, including letter case.
			if (null != obj)
			{

				//オペレーター認証のための、認証トークン
				//Authentication token for operator authentication
				if (null == this.m_AuthKey && null != obj.AuthKey ||
					null != this.m_AuthKey && null == obj.AuthKey)
				{
					return false;
				}
				if (null != this.m_AuthKey && null != obj.AuthKey)
				{
					if (!obj.AuthKey.Equals(this.m_AuthKey))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

		//オペレーター認証のための、認証トークン
		//Authentication token for operator authentication
		public string AuthKey
		{
			set { this.m_AuthKey = value; }
			get { return this.m_AuthKey; }
		}
	}
}
