/*
 * Carries a login request made of a FunctionVersion, an OperatorInfo and a DeviceLock string, and
 * uses DataModelsBase for conversion to and from XML. Clone builds a new instance and clones the
 * two object members when they are set, while it shares the string. Equals walks the same three
 * members in order and returns false at the first member that is null on one side only or unequal.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtLoginNS
{
	using System;

		/// <summary>
		/// クラス
		/// </summary>
	public class AppReqExtLogin : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
				/// <summary>
				/// 情報変更日時
				/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS.FunctionVersion	m_FunctionVersion;

				/// <summary>
				/// 本体操作ユーザー情報
				/// </summary>
		private OperatorInfo	m_OperatorInfo;

				/// <summary>
				/// デバイスロック状態設定
				/// </summary>
		private string m_DeviceLock;


				/// <summary>
				/// コンストラクタ
				/// </summary>
		public AppReqExtLogin()
		{
			// m_DeviceLock is not assigned here but keeps the C# default of null, so every member
			// of a new instance starts null.
			m_FunctionVersion		= null;
			m_OperatorInfo		= null;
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
			return base.XmlSerialize();
		}


				/// <summary>
				/// XMLからデータオブジェクトに変換する
				/// <note>
				/// デシリアライズ処理とは
				/// 文字列をデータモデルに変換する処理です。
				/// </note>
				/// </summary>
				/// <returns>AppReqExtLogin オブジェクト</returns>
		public AppReqExtLogin XmlDeserialize(string s)
		{
			// The cast throws InvalidCastException if the base returns an object of another type.
			return (AppReqExtLogin)base.XmlDeserialize(s);
		}


				/// <summary>
				/// クローンを作成する
				/// </summary>
				/// <returns>クローンオブジェクト</returns>
		public AppReqExtLogin Clone()
		{
			AppReqExtLogin obj = new AppReqExtLogin();
			if(m_FunctionVersion != null)
			{
				obj.FunctionVersion		= m_FunctionVersion.Clone();
			}
			if(m_OperatorInfo != null)
			{
				// OperatorInfo is cloned only when set, so the copy gets the result of its Clone
				// rather than this instance's reference.
				obj.OperatorInfo		= m_OperatorInfo.Clone();
			}
			// Strings cannot change in place, so sharing the reference is enough, and a null value
			// simply carries over.
			obj.DeviceLock		= m_DeviceLock;
			return obj;
		}


				/// <summary>
				/// オブジェクトの比較を行う。
				/// </summary>
				/// <param name="obj">比較対象のオブジェクト</param>
				/// <returns>同じ内容ならtrue</returns>
		public bool Equals(AppReqExtLogin obj)
		{
			// A null argument returns false; in each member check, the argument's member is the
			// receiver and this object's member is the input.
			if(obj != null)
			{
				if((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null))
				{
					return false;
				}
				if(m_FunctionVersion != null && obj.FunctionVersion != null)
				{
					if(!obj.FunctionVersion.Equals(m_FunctionVersion))
					{
						return false;
					}
				}
				if((m_OperatorInfo == null && obj.OperatorInfo != null) || (m_OperatorInfo != null && obj.OperatorInfo == null))
				{
					return false;
				}
				if(m_OperatorInfo != null && obj.OperatorInfo != null)
				{
					if(!obj.OperatorInfo.Equals(m_OperatorInfo))
					{
						return false;
					}
				}
				// A null DeviceLock never matches a non-null one, whatever text the other side
				// holds.
				if((m_DeviceLock == null && obj.DeviceLock != null) || (m_DeviceLock != null && obj.DeviceLock == null))
				{
					return false;
				}
				if(m_DeviceLock != null && obj.DeviceLock != null)
				{
					// String.Equals is ordinal and case-sensitive, so "ON" and "on" make the two
					// requests unequal.
					if(!obj.DeviceLock.Equals(m_DeviceLock))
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
		public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS.FunctionVersion	FunctionVersion
		{
			get{ return m_FunctionVersion; }
			set{ m_FunctionVersion = value; }
		}


				/// <summary>
				/// OperatorInfo プロパティへのアクセスを提供します。
				/// </summary>
		public OperatorInfo	OperatorInfo
		{
			get{ return m_OperatorInfo; }
			set{ m_OperatorInfo = value; }
		}


				/// <summary>
				/// DeviceLock プロパティへのアクセスを提供します。
				/// </summary>
		public string DeviceLock
		{
			get{ return m_DeviceLock; }
			set{ m_DeviceLock = value; }
		}


	}	// AppReqExtLogin クラスの定義の終了
}	// DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtLoginNS 名前空間の終了
