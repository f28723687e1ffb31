using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetDeviceSettingNS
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
