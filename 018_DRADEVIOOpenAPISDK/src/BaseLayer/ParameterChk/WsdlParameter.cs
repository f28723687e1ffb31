using System.Collections;

namespace DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk
{
	/// <summary>
	/// パラメータチェック用parameterクラス
	/// </summary>
	internal class WsdlParameter
	{
		private string strMember;
		private string strValueType;
		private ArrayList arEnumBoolLst;
		private string strPattern;
		/// <summary>
		/// Min and Max are kept as strings; they are compared only after parsing elsewhere, so keep
		/// the text exactly as read.
		/// </summary>
		private string min;		//SDKH 20130401.netFW4対応　strMin→minに修正
		private string max;		//SDKH 20130401.netFW4対応　strMax→maxに修正
		private long fixlen;	//SDKH 20130401.netFW4対応　int→longに修正
		private bool numEnumflg;	//20100628

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public WsdlParameter()
		{
			// Starts as an empty list so callers can add to it without a null check; the setter
			// can still replace it with null.
			arEnumBoolLst = new ArrayList();
		}

		/// <summary>
		/// プロパティ
		/// </summary>
		public bool NumEnumflg
		{
			set{ numEnumflg = value;}
			get{ return numEnumflg;}
		}
		public string StrMember
		{
			set{ strMember = value;}
			get{ return strMember;}
		}
		public string StrValueType
		{
			set{ strValueType = value;}
			get{ return strValueType;}
		}
		public string Min	//SDKH 20130401.netFW4対応　strMin→minに修正
		{
			set{ min = value;}
			get{ return min;}
		}
		public string Max	//SDKH 20130401.netFW4対応　strMax→maxに修正
		{
			set{ max = value;}
			get{ return max;}
		}
		public long Fixlen	//SDKH 20130401.netFW4対応　int→longに修正
		{
			set{ fixlen = value;}
			get{ return fixlen;}
		}
		public ArrayList ArEnumBoolLst
		{
			set{ arEnumBoolLst = value;}
			get{ return arEnumBoolLst;}
		}
		public string StrPattern
		{
			set{ strPattern = value;}
			get{ return strPattern;}
		}
	}
}
