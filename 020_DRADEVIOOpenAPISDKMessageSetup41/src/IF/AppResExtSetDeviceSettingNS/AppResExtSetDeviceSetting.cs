using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetDeviceSettingNS
{
	/// <summary>
	/// AppResExtSetDeviceSettingの定義を行うクラスです。
	/// </summary>
	public class AppResExtSetDeviceSetting : DataModelsBase
	{
		private FunctionVersion m_FunctionVersion;	// <paramLabel>	FunctionVersion	</paramLabel>
													// 属性名		:	無				*属性存在	:	なし
													// 項目名		:	[1]				*項目存在	:	必須
													// 項目説明		:									

		private Result m_Result;					// <paramLabel>	Result	</paramLabel>
													// 属性名		:	無			*属性存在	:	なし
													// 項目名		:	[1]			*項目存在	:	必須
													// 項目説明		:										

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public AppResExtSetDeviceSetting()
		{
			m_FunctionVersion = null;
			m_Result = null;
		}

		/// <summary>
		/// XML文字列にデシリアライズ可能な状態にデシリアライズして返します。
		/// </summary>
		/// <returns>デシリアライズ可能な状態のXML文字列</returns>
		public new string XmlSerialize()
		{
			// This only hides the base member so the class offers its own entry point; the work is
			// done in DataModelsBase.
			return(base.XmlSerialize());
		}

		/// <summary>
		/// XML文字列からクラスインスタンスにデシリアライズして返します。
		/// </summary>
		/// <param name="s">任意のXML文字列</param>
		/// <returns>指定したXML文字列を解析し、デシリアライズしたAppResExtSetDeviceSettingのインスタンス</returns>
		public new AppResExtSetDeviceSetting XmlDeserialize(string s)
		{
			// The cast throws InvalidCastException if the base returns another type; a null result
			// passes through as null.
			return (AppResExtSetDeviceSetting)base.XmlDeserialize(s);
		}

		/// <summary>
		/// AppResExtSetDeviceSettingのデータをコピーして返します。
		/// </summary>
		/// <returns>AppResExtSetDeviceSettingのデータのクローン</returns>
		public new AppResExtSetDeviceSetting Clone()
		{
			// A new instance is used rather than the base clone so that each nested part can be
			// deep-copied.
			AppResExtSetDeviceSetting c = new AppResExtSetDeviceSetting();

			// FunctionVersion and Result are copied through their own Clone; a null part stays
			// null in the copy.
			if (m_FunctionVersion != null)
			{
				c.FunctionVersion = m_FunctionVersion.Clone();
			}
			else
			{
				// 処理なし
			}
			if (m_Result != null)
			{
				c.Result = m_Result.Clone();
			}
			else
			{
				// 処理なし
			}

			return(c);
		}

		/// <summary>
		/// AppResExtSetDeviceSettingのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるAppResExtSetDeviceSettingのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(AppResExtSetDeviceSetting obj)
		{
			if (obj != null)
			{	
				// 値の比較。
				if (m_FunctionVersion == null && obj.FunctionVersion != null || m_FunctionVersion != null && obj.FunctionVersion == null)
				{
					return(false);
				}
				if (m_FunctionVersion != null && obj.FunctionVersion != null)
				{
					if (!obj.FunctionVersion.Equals(m_FunctionVersion))
					{
						return(false);
					}
				}
				if (m_Result == null && obj.Result != null || m_Result != null && obj.Result == null)
				{
					return(false);
				}
				if (m_Result != null && obj.Result != null)
				{
					if (!obj.Result.Equals(m_Result))
					{
						return(false);
					}
				}
				return(true);
			}
			else
			{
				return(false);
			}
		}


		/// <summary>
		/// メッセージ仕様書より
		/// 属性名：無
		/// 項目名：[1]
		/// 項目説明：
		/// </summary>
		/// <remarks>
		/// <para>【設定可能値】</para>
		/// </remarks>
		public FunctionVersion FunctionVersion
		{
			get
			{
				return m_FunctionVersion;
			}

			set
			{
				m_FunctionVersion = value;
			}
		}
		
		/// <summary>
		/// メッセージ仕様書より
		/// 属性名：無
		/// 項目名：[1]
		/// 項目説明：
		/// </summary>
		public Result Result
		{
			get
			{
				return m_Result;
			}

			set
			{
				m_Result = value;
			}
		}
	}
}
