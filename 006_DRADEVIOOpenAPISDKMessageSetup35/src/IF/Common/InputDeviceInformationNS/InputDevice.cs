using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.InputDeviceInformationNS
{
	/// <summary>
	/// InputDeviceの定義を行うクラスです。
	/// </summary>
	public class InputDevice
	{
		private string m_InputDeviceType;			// 属性名		:	status				*属性存在	:	必須
													// 項目名		:	InputDeviceType		*項目存在	:	必須
													// 項目説明	:	

		private string m_Enable;					// 属性名		:	status		*属性存在	:	必須
													// 項目名		:	Enable		*項目存在	:	必須
													// 項目説明	:	

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public InputDevice()
		{
		}

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		/// <param name="inputDeviceType">入力デバイス種別</param>
		/// <param name="enable">有効／無効</param>

		public InputDevice(string inputDeviceType, string enable)
		{
			// The arguments are stored as given, with no null or value check, so a device built
			// with nulls stays that way until the properties are set.
			m_InputDeviceType = inputDeviceType;
			m_Enable = enable;
		}

		/// <summary>
		/// InputDeviceのデータをコピーして返します。
		/// </summary>
		/// <returns>InputDeviceのデータのクローン</returns>
		public InputDevice Clone()
		{
			// The parameterless constructor followed by property copies gives the same state as
			// the two-argument constructor.
			InputDevice c = new InputDevice();

			c.InputDeviceType = m_InputDeviceType;
			c.Enable = m_Enable;

			return(c);
		}

		/// <summary>
		/// InputDeviceのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるInputDeviceのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(InputDevice obj)
		{
			if (obj != null)
			{
				// Both fields must match, null against null included; a null on only one side
				// makes the devices unequal.
				if (m_InputDeviceType == null && obj.InputDeviceType != null || m_InputDeviceType != null && obj.InputDeviceType == null)
				{
					return(false);
				}
				if (m_InputDeviceType != null && obj.InputDeviceType != null)
				{
					if (!obj.InputDeviceType.Equals(m_InputDeviceType))
					{
						return(false);
					}
				}
				if (m_Enable == null && obj.Enable != null || m_Enable != null && obj.Enable == null)
				{
					return(false);
				}
				if (m_Enable != null && obj.Enable != null)
				{
					if (!obj.Enable.Equals(m_Enable))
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
		/// InputDeviceTypeのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：InputDeviceType
		///		</para>
		///		<para>
		///		必須/オプション属性：必須
		///		</para>
		///		<para>
		///		値域:
		///		</para>
		///		</remarks>
		public string InputDeviceType
		{
			get
			{
				return m_InputDeviceType;
			}

			set
			{
				m_InputDeviceType = value;
			}
		}
		
		/// <summary>
		/// Enableのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：Enable
		///		</para>
		///		<para>
		///		必須/オプション属性：必須
		///		</para>
		///		<para>
		///		値域:
		///		</para>
		///		</remarks>
		public string Enable
		{
			get
			{
				return m_Enable;
			}

			set
			{
				m_Enable = value;
			}
		}
	}
}
