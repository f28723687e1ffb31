/*
 * Models a device-setting request with twelve members: a SettingType string and eleven optional
 * nested setting objects. DataModelsBase does the XML conversion, reached through XmlSerialize and
 * the casting XmlDeserialize. Clone and Equals both walk the members in declaration order. Clone
 * hands the copy a fresh clone of every object member that is set and shares the SettingType
 * string. Equals returns false at the first member that is null on one side only or unequal, and
 * true when none differ. A member added to the class also has to be added to Clone and Equals, or
 * copies and comparisons will leave it out.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetDeviceSettingNS
{
	using System;
	using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetDeviceSettingNS;
	using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS;

		/// <summary>
		/// クラス
		/// </summary>
	public class AppReqExtSetDeviceSetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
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
				/// セッティング種別
				/// </summary>
		private string m_SettingType;

				/// <summary>
				/// ログアウト設定情報
				/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.LogoutSettingNS.LogoutSetting	m_LogoutSetting;

				/// <summary>
				/// スクリーンセーバ設定情報
				/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScreenSaverSettingNS.ScreenSaverSetting	m_ScreenSaverSetting;

				/// <summary>
				/// 本体デフォルト設定情報
				/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DefaultPanelSettingNS.DefaultPanelSetting	m_DefaultPanelSetting;

				/// <summary>
				/// ジョブログ設定情報
				/// </summary>
		private JobLog	m_JobLog;

				/// <summary>
				/// FAX設定情報
				/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FaxSettingNS.FaxSetting	m_FaxSetting;

				/// <summary>
				/// Image Log Manager設定情報
				/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PreviewSettingNS.PreviewSetting	m_PreviewSetting;

				/// <summary>
				/// 認証なしプリント設定
				/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting	m_PrintWithoutAuthSetting;

				/// <summary>
				/// 機能制限設定情報
				/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionLimitationNS.FunctionLimitation	m_FunctionLimitation;

				/// <summary>
				/// ユビキタスプリント設定情報
				/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.UbiquitousPrintSettingNS.UbiquitousPrintSetting	m_UbiquitousPrintSetting;


				/// <summary>
				/// コンストラクタ
				/// </summary>
		public AppReqExtSetDeviceSetting()
		{
			// Eleven object fields are set to null here; m_SettingType is not listed but holds the
			// C# default of null, so every member of a new instance is null.
			m_FunctionVersion		= null;
			m_OperatorInfo		= null;
			m_LogoutSetting		= null;
			m_ScreenSaverSetting		= null;
			m_DefaultPanelSetting		= null;
			m_JobLog		= null;
			m_FaxSetting		= null;
			m_PreviewSetting		= null;
			m_PrintWithoutAuthSetting		= null;
			m_FunctionLimitation		= null;
			// These assignments only repeat the defaults C# gives reference fields.
			m_UbiquitousPrintSetting		= null;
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
			// Returns whatever DataModelsBase produces for this instance; this class adds no
			// formatting of its own.
			return base.XmlSerialize();
		}


				/// <summary>
				/// XMLからデータオブジェクトに変換する
				/// <note>
				/// デシリアライズ処理とは
				/// 文字列をデータモデルに変換する処理です。
				/// </note>
				/// </summary>
				/// <returns>AppReqExtSetDeviceSetting オブジェクト</returns>
		public AppReqExtSetDeviceSetting XmlDeserialize(string s)
		{
			// The cast throws InvalidCastException if the base returns an object of another type;
			// a null from the base comes back as null.
			return (AppReqExtSetDeviceSetting)base.XmlDeserialize(s);
		}


				/// <summary>
				/// クローンを作成する
				/// </summary>
				/// <returns>クローンオブジェクト</returns>
		public AppReqExtSetDeviceSetting Clone()
		{
			// The copy starts with all members null, so any member that is null here stays null in
			// the result.
			AppReqExtSetDeviceSetting obj = new AppReqExtSetDeviceSetting();
			// Each object member is cloned only when set, because calling Clone on null would
			// throw NullReferenceException; when set, the copy holds the clone rather than this
			// instance's reference.
			if(m_FunctionVersion != null)
			{
				obj.FunctionVersion		= m_FunctionVersion.Clone();
			}
			if(m_OperatorInfo != null)
			{
				obj.OperatorInfo		= m_OperatorInfo.Clone();
			}
			// SettingType needs no null guard or clone: assigning null is allowed, and strings
			// cannot be changed in place, so sharing the reference is enough.
			obj.SettingType		= m_SettingType;
			if(m_LogoutSetting != null)
			{
				obj.LogoutSetting		= m_LogoutSetting.Clone();
			}
			if(m_ScreenSaverSetting != null)
			{
				obj.ScreenSaverSetting		= m_ScreenSaverSetting.Clone();
			}
			if(m_DefaultPanelSetting != null)
			{
				obj.DefaultPanelSetting		= m_DefaultPanelSetting.Clone();
			}
			if(m_JobLog != null)
			{
				// JobLog and OperatorInfo are the nested types named without a namespace, so they
				// resolve through this file's namespace and its using directives.
				obj.JobLog		= m_JobLog.Clone();
			}
			if(m_FaxSetting != null)
			{
				obj.FaxSetting		= m_FaxSetting.Clone();
			}
			if(m_PreviewSetting != null)
			{
				obj.PreviewSetting		= m_PreviewSetting.Clone();
			}
			if(m_PrintWithoutAuthSetting != null)
			{
				obj.PrintWithoutAuthSetting		= m_PrintWithoutAuthSetting.Clone();
			}
			if(m_FunctionLimitation != null)
			{
				obj.FunctionLimitation		= m_FunctionLimitation.Clone();
			}
			if(m_UbiquitousPrintSetting != null)
			{
				obj.UbiquitousPrintSetting		= m_UbiquitousPrintSetting.Clone();
			}
			return obj;
		}


				/// <summary>
				/// オブジェクトの比較を行う。
				/// </summary>
				/// <param name="obj">比較対象のオブジェクト</param>
				/// <returns>同じ内容ならtrue</returns>
		public bool Equals(AppReqExtSetDeviceSetting obj)
		{
			// A null argument returns false; from here each member gets the same two checks, and
			// the order only decides which mismatch ends the walk first.
			if(obj != null)
			{
				// Null on exactly one side means not equal, while null on both sides is a match
				// and moves on; for example, FunctionVersion null on both sides and equal
				// OperatorInfo values let the walk reach SettingType.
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
				// SettingType is the only string member, and the only one compared with
				// String.Equals rather than with a nested type's Equals.
				if((m_SettingType == null && obj.SettingType != null) || (m_SettingType != null && obj.SettingType == null))
				{
					return false;
				}
				if(m_SettingType != null && obj.SettingType != null)
				{
					// String.Equals is ordinal and case-sensitive, so values that differ only in
					// letter case make the whole request unequal.
					if(!obj.SettingType.Equals(m_SettingType))
					{
						return false;
					}
				}
				// The remaining nine object members follow the same pattern, and each relies on
				// its own type's Equals for the content comparison.
				if((m_LogoutSetting == null && obj.LogoutSetting != null) || (m_LogoutSetting != null && obj.LogoutSetting == null))
				{
					return false;
				}
				if(m_LogoutSetting != null && obj.LogoutSetting != null)
				{
					// The argument's member is the receiver, so its Equals runs with this object's
					// member as the input.
					if(!obj.LogoutSetting.Equals(m_LogoutSetting))
					{
						return false;
					}
				}
				if((m_ScreenSaverSetting == null && obj.ScreenSaverSetting != null) || (m_ScreenSaverSetting != null && obj.ScreenSaverSetting == null))
				{
					return false;
				}
				if(m_ScreenSaverSetting != null && obj.ScreenSaverSetting != null)
				{
					if(!obj.ScreenSaverSetting.Equals(m_ScreenSaverSetting))
					{
						return false;
					}
				}
				if((m_DefaultPanelSetting == null && obj.DefaultPanelSetting != null) || (m_DefaultPanelSetting != null && obj.DefaultPanelSetting == null))
				{
					return false;
				}
				if(m_DefaultPanelSetting != null && obj.DefaultPanelSetting != null)
				{
					if(!obj.DefaultPanelSetting.Equals(m_DefaultPanelSetting))
					{
						return false;
					}
				}
				if((m_JobLog == null && obj.JobLog != null) || (m_JobLog != null && obj.JobLog == null))
				{
					return false;
				}
				if(m_JobLog != null && obj.JobLog != null)
				{
					// What counts as equal job-log content is decided by the JobLog type's own
					// Equals.
					if(!obj.JobLog.Equals(m_JobLog))
					{
						return false;
					}
				}
				if((m_FaxSetting == null && obj.FaxSetting != null) || (m_FaxSetting != null && obj.FaxSetting == null))
				{
					return false;
				}
				if(m_FaxSetting != null && obj.FaxSetting != null)
				{
					if(!obj.FaxSetting.Equals(m_FaxSetting))
					{
						return false;
					}
				}
				if((m_PreviewSetting == null && obj.PreviewSetting != null) || (m_PreviewSetting != null && obj.PreviewSetting == null))
				{
					return false;
				}
				if(m_PreviewSetting != null && obj.PreviewSetting != null)
				{
					if(!obj.PreviewSetting.Equals(m_PreviewSetting))
					{
						return false;
					}
				}
				if((m_PrintWithoutAuthSetting == null && obj.PrintWithoutAuthSetting != null) || (m_PrintWithoutAuthSetting != null && obj.PrintWithoutAuthSetting == null))
				{
					return false;
				}
				if(m_PrintWithoutAuthSetting != null && obj.PrintWithoutAuthSetting != null)
				{
					if(!obj.PrintWithoutAuthSetting.Equals(m_PrintWithoutAuthSetting))
					{
						return false;
					}
				}
				if((m_FunctionLimitation == null && obj.FunctionLimitation != null) || (m_FunctionLimitation != null && obj.FunctionLimitation == null))
				{
					return false;
				}
				if(m_FunctionLimitation != null && obj.FunctionLimitation != null)
				{
					if(!obj.FunctionLimitation.Equals(m_FunctionLimitation))
					{
						return false;
					}
				}
				// UbiquitousPrintSetting is checked last, so it decides the result only when the
				// other eleven members already match.
				if((m_UbiquitousPrintSetting == null && obj.UbiquitousPrintSetting != null) || (m_UbiquitousPrintSetting != null && obj.UbiquitousPrintSetting == null))
				{
					return false;
				}
				if(m_UbiquitousPrintSetting != null && obj.UbiquitousPrintSetting != null)
				{
					if(!obj.UbiquitousPrintSetting.Equals(m_UbiquitousPrintSetting))
					{
						return false;
					}
				}
				// Reached only when all twelve members are null on both sides or compare equal.
				return true;
			}
			else
			{
				// This branch covers a null argument, so x.Equals(null) is false even for an
				// instance whose members are all null.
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
				/// SettingType プロパティへのアクセスを提供します。
				/// </summary>
		public string SettingType
		{
			// The setter stores the string as given, including null, with no check against a set
			// of allowed values.
			get{ return m_SettingType; }
			set{ m_SettingType = value; }
		}


				/// <summary>
				/// LogoutSetting プロパティへのアクセスを提供します。
				/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.LogoutSettingNS.LogoutSetting	LogoutSetting
		{
			get{ return m_LogoutSetting; }
			set{ m_LogoutSetting = value; }
		}


				/// <summary>
				/// ScreenSaverSetting プロパティへのアクセスを提供します。
				/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScreenSaverSettingNS.ScreenSaverSetting	ScreenSaverSetting
		{
			get{ return m_ScreenSaverSetting; }
			set{ m_ScreenSaverSetting = value; }
		}


				/// <summary>
				/// DefaultPanelSetting プロパティへのアクセスを提供します。
				/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DefaultPanelSettingNS.DefaultPanelSetting	DefaultPanelSetting
		{
			get{ return m_DefaultPanelSetting; }
			set{ m_DefaultPanelSetting = value; }
		}


				/// <summary>
				/// JobLog プロパティへのアクセスを提供します。
				/// </summary>
		public JobLog	JobLog
		{
			get{ return m_JobLog; }
			set{ m_JobLog = value; }
		}


				/// <summary>
				/// FaxSetting プロパティへのアクセスを提供します。
				/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FaxSettingNS.FaxSetting	FaxSetting
		{
			get{ return m_FaxSetting; }
			set{ m_FaxSetting = value; }
		}


				/// <summary>
				/// PreviewSetting プロパティへのアクセスを提供します。
				/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PreviewSettingNS.PreviewSetting	PreviewSetting
		{
			get{ return m_PreviewSetting; }
			set{ m_PreviewSetting = value; }
		}


				/// <summary>
				/// PrintWithoutAuthSetting プロパティへのアクセスを提供します。
				/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting	PrintWithoutAuthSetting
		{
			get{ return m_PrintWithoutAuthSetting; }
			set{ m_PrintWithoutAuthSetting = value; }
		}


				/// <summary>
				/// FunctionLimitation プロパティへのアクセスを提供します。
				/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionLimitationNS.FunctionLimitation	FunctionLimitation
		{
			get{ return m_FunctionLimitation; }
			set{ m_FunctionLimitation = value; }
		}


				/// <summary>
				/// UbiquitousPrintSetting プロパティへのアクセスを提供します。
				/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.UbiquitousPrintSettingNS.UbiquitousPrintSetting	UbiquitousPrintSetting
		{
			get{ return m_UbiquitousPrintSetting; }
			set{ m_UbiquitousPrintSetting = value; }
		}


	}	// AppReqExtSetDeviceSetting クラスの定義の終了
}	// DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetDeviceSettingNS 名前空間の終了
