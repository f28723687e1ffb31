/*
 * Request data for fetching the application list, carrying only an optional function version. XML
 * conversion goes through DataModelsBase. Clone deep-copies the version when it is present, and
 * Equals treats two missing versions as equal.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetApplicationListNS
{
	using System;

		/// <summary>
		/// クラス
		/// </summary>
	public class AppReqExtGetApplicationList : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
				/// <summary>
				/// 情報変更日時
				/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion	m_FunctionVersion;


				/// <summary>
				/// コンストラクタ
				/// </summary>
		public AppReqExtGetApplicationList()
		{
			m_FunctionVersion		= null;
		}


				/// <summary>
				/// XML文字列を作成する
				/// <note>
				/// シリアライズ処理とは
				/// データモデルを文字列に変換する処理です。
				/// </note>
				/// </summary>
				/// <returns>XML文字列</returns>
		public string XmlSerialize()
		{
			// Has no new modifier but still hides the base method of the same signature; a call
			// through a DataModelsBase reference runs the base version.
			return base.XmlSerialize();
		}


				/// <summary>
				/// XMLからデータオブジェクトに変換する
				/// <note>
				/// デシリアライズ処理とは
				/// 文字列をデータモデルに変換する処理です。
				/// </note>
				/// </summary>
				/// <returns>AppReqExtGetApplicationList オブジェクト</returns>
		public AppReqExtGetApplicationList XmlDeserialize(string s)
		{
			// The cast fails with InvalidCastException if the base produces another type; null
			// passes through.
			return (AppReqExtGetApplicationList)base.XmlDeserialize(s);
		}


				/// <summary>
				/// クローンを作成する
				/// </summary>
				/// <returns>クローンオブジェクト</returns>
		public AppReqExtGetApplicationList Clone()
		{
			AppReqExtGetApplicationList obj = new AppReqExtGetApplicationList();
			if(m_FunctionVersion != null)
			{
				// The version is cloned, so the copy and the source never share that child object.
				obj.FunctionVersion		= m_FunctionVersion.Clone();
			}
			return obj;
		}


				/// <summary>
				/// オブジェクトの比較を行う。
				/// </summary>
				/// <param name="obj">比較対象のオブジェクト</param>
				/// <returns>同じ内容ならtrue</returns>
		public bool Equals(AppReqExtGetApplicationList obj)
		{
			if(obj != null)
			{
				// A version on only one side makes the objects unequal.
				if((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null))
				{
					return false;
				}
				if(m_FunctionVersion != null && obj.FunctionVersion != null)
				{
					// When both sides have a version, the argument's FunctionVersion.Equals
					// compares the content.
					if(!obj.FunctionVersion.Equals(m_FunctionVersion))
					{
						return false;
					}
				}
				return true;
			}
			else
			{
				return false;
			}
		}


				/// <summary>
				/// FunctionVersion プロパティへのアクセスを提供します。
				/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion	FunctionVersion
		{
			get{ return m_FunctionVersion; }
			// Stores the reference as given; assigning null clears the version.
			set{ m_FunctionVersion = value; }
		}


	}	// AppReqExtGetApplicationList クラスの定義の終了
}	// DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetApplicationListNS 名前空間の終了
