using System;

namespace DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk
{
	public partial class ParameterCheck
	{
		/// <summary>
		/// 配列要素数チェック
		/// </summary>
		/// <param name="wsdlMember">WSDL要素名（"*"は省略可、":n"はmaxOccurs）</param>
		/// <param name="msgMember">メッセージ要素名（":n"は0から数えた要素番号）</param>
		/// <param name="newMember">エラー時、要素番号が超えた要素までの要素名</param>
		/// <returns>true:OK false:maxOccurs超過</returns>
		private bool ArraySizeCheck( string wsdlMember, string msgMember, ref string newMember )
		{
			try
			{
				string[] wsdlParts = RemoveAbbrStr( wsdlMember ).Split('/');
				string[] msgParts = msgMember.Split('/');
				// The schema path carries the "Type" prefix on its first segment only, so the
				// segments are compared by position.
				for( int i=0; i<msgParts.Length && i<wsdlParts.Length; i++ )
				{
					int wsdlPos = wsdlParts[i].IndexOf(":");
					int msgPos = msgParts[i].IndexOf(":");
					if( wsdlPos < 0 || msgPos < 0 )
					{
						continue;
					}
					int max;
					int index;
					if( !int.TryParse( wsdlParts[i].Substring( wsdlPos+1 ), out max ) )
					{
						// "unbounded"
						continue;
					}
					if( !int.TryParse( msgParts[i].Substring( msgPos+1 ), out index ) )
					{
						continue;
					}
					if( max <= index )
					{
						newMember = string.Join( "/", msgParts, 0, i+1 );
						return false;
					}
				}
				return true;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("ArraySizeCheck",e);
			}
		}
	}
}
