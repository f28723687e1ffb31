/*
 * Request model for fetching an icon. It holds the shared function version, this namespace's
 * application registration (No and ID), an icon-type string and an Icon holding a number. It
 * serializes them through DataModelsBase, and each part is held by reference and stays null until
 * set.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtGetIconNS
{
	public class AppReqExtGetIcon : DataModelsBase
	{
		#region メンバ変数
		private FunctionVersion m_FunctionVersion;
		#endregion

		public AppReqExtGetIcon()
		{
			// The constructor clears three parts. m_IconType is left out but already starts null
			// like any reference field.
			m_FunctionVersion = null;
			m_ApplicationRegistration = null;
			m_Icon = null;
		}

		#region publicメソッド

		/// <summary>
		/// メンバー変数の値をXML形式でシリアライズし文字列に格納して返却します。
		/// </summary>
		/// <returns>XML形式にシリアライズされた文字列。</returns>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		#endregion

		#region プロパティ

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

		private ApplicationRegistration m_ApplicationRegistration;

		public ApplicationRegistration ApplicationRegistration
		{
			get
			{
				return m_ApplicationRegistration;
			}

			set
			{
				m_ApplicationRegistration = value;
			}	
		}

		private string m_IconType;

		public string IconType
		{
			get
			{
				return m_IconType;
			}

			set
			{
				m_IconType = value;
			}	
		}

		private Icon m_Icon;

		public Icon Icon
		{
			get
			{
				return m_Icon;
			}

			set
			{
				m_Icon = value;
			}	
		}
		#endregion
	}
}
