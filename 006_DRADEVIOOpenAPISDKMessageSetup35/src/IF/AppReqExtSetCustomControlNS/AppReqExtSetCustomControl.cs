/*
 * Models a request with five optional object members, FunctionVersion, OperatorInfo,
 * ApplicationRegistration, CustomSetting and ControlList, and relies on DataModelsBase for XML
 * conversion. Clone starts from a new instance whose members are all null, then gives it a fresh
 * clone of each member that is set. Equals checks the members in declaration order and returns
 * false at the first one that is null on one side only or unequal. It returns true when none
 * differ. A new member has to be added to Clone and Equals as well as given a property, or copies
 * and comparisons will not include it.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomControlNS
{
	using System;
	using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomControlNS;

		/// <summary>
		/// クラス
		/// </summary>
	public class AppReqExtSetCustomControl : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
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
				/// アプリ登録情報
				/// </summary>
		private ApplicationRegistration	m_ApplicationRegistration;

				/// <summary>
				/// カスタム設定情報
				/// </summary>
		private CustomSetting	m_CustomSetting;

				/// <summary>
				/// 操作パネルコントロールの設定情報
				/// </summary>
		private ControlList	m_ControlList;


				/// <summary>
				/// コンストラクタ
				/// </summary>
		public AppReqExtSetCustomControl()
		{
			// All five members start null, so two fresh instances are equal under Equals and a
			// fresh instance clones to an empty copy.
			m_FunctionVersion		= null;
			m_OperatorInfo		= null;
			m_ApplicationRegistration		= null;
			m_CustomSetting		= null;
			m_ControlList		= null;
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
			// Serialization is left wholly to DataModelsBase; this class adds nothing to the
			// output.
			return base.XmlSerialize();
		}


				/// <summary>
				/// XMLからデータオブジェクトに変換する
				/// <note>
				/// デシリアライズ処理とは
				/// 文字列をデータモデルに変換する処理です。
				/// </note>
				/// </summary>
				/// <returns>AppReqExtSetCustomControl オブジェクト</returns>
		public AppReqExtSetCustomControl XmlDeserialize(string s)
		{
			// The cast throws InvalidCastException if the base returns an object of another type;
			// a null result comes back as null.
			return (AppReqExtSetCustomControl)base.XmlDeserialize(s);
		}


				/// <summary>
				/// クローンを作成する
				/// </summary>
				/// <returns>クローンオブジェクト</returns>
		public AppReqExtSetCustomControl Clone()
		{
			AppReqExtSetCustomControl obj = new AppReqExtSetCustomControl();
			// Each member is cloned only when set, because calling Clone on a null member would
			// throw NullReferenceException; unset members stay null in the copy.
			if(m_FunctionVersion != null)
			{
				obj.FunctionVersion		= m_FunctionVersion.Clone();
			}
			if(m_OperatorInfo != null)
			{
				obj.OperatorInfo		= m_OperatorInfo.Clone();
			}
			if(m_ApplicationRegistration != null)
			{
				obj.ApplicationRegistration		= m_ApplicationRegistration.Clone();
			}
			if(m_CustomSetting != null)
			{
				obj.CustomSetting		= m_CustomSetting.Clone();
			}
			if(m_ControlList != null)
			{
				obj.ControlList		= m_ControlList.Clone();
			}
			return obj;
		}


				/// <summary>
				/// オブジェクトの比較を行う。
				/// </summary>
				/// <param name="obj">比較対象のオブジェクト</param>
				/// <returns>同じ内容ならtrue</returns>
		public bool Equals(AppReqExtSetCustomControl obj)
		{
			// A null argument gives false. Each member then goes through the same two steps: null
			// on one side only gives false, and two set values are compared with the member type's
			// own Equals.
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
				// Example: if both sides have ApplicationRegistration null but their CustomSetting
				// values differ, this block passes and the CustomSetting block returns false.
				if((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
				{
					return false;
				}
				if(m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
				{
					if(!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
					{
						return false;
					}
				}
				if((m_CustomSetting == null && obj.CustomSetting != null) || (m_CustomSetting != null && obj.CustomSetting == null))
				{
					return false;
				}
				if(m_CustomSetting != null && obj.CustomSetting != null)
				{
					if(!obj.CustomSetting.Equals(m_CustomSetting))
					{
						return false;
					}
				}
				// ControlList is compared last, so it decides the result only when the four
				// earlier members already match.
				if((m_ControlList == null && obj.ControlList != null) || (m_ControlList != null && obj.ControlList == null))
				{
					return false;
				}
				if(m_ControlList != null && obj.ControlList != null)
				{
					if(!obj.ControlList.Equals(m_ControlList))
					{
						return false;
					}
				}
				// Reached only when every member pair is null on both sides or equal.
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
				/// ApplicationRegistration プロパティへのアクセスを提供します。
				/// </summary>
		public ApplicationRegistration	ApplicationRegistration
		{
			get{ return m_ApplicationRegistration; }
			set{ m_ApplicationRegistration = value; }
		}


				/// <summary>
				/// CustomSetting プロパティへのアクセスを提供します。
				/// </summary>
		public CustomSetting	CustomSetting
		{
			get{ return m_CustomSetting; }
			set{ m_CustomSetting = value; }
		}


				/// <summary>
				/// ControlList プロパティへのアクセスを提供します。
				/// </summary>
		public ControlList	ControlList
		{
			get{ return m_ControlList; }
			set{ m_ControlList = value; }
		}


	}	// AppReqExtSetCustomControl クラスの定義の終了
}	// DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomControlNS 名前空間の終了
