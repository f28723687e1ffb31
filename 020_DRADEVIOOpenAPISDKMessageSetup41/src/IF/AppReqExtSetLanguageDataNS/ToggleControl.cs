using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS
{
	//WELTAREL_CRSのcrs.propertiesファイルを管理するためのクラス
	//Class for managing crs.properties file of WELTAREL_CRS
	public class ToggleControl
	{

		//2値制御用のキー
		//Key for binary control
		private string m_TrueButtonName;

		//2値制御用のキー
		//Key for binary control
		private string m_FalseButtonName;

		/// <summary>
		/// Both button names start as null. Null on both sides counts as equal.
		/// </summary>
		public ToggleControl()
		{
		}

		//WELTAREL_CRSのcrs.propertiesファイルを管理するためのクラス
		//Class for managing crs.properties file of WELTAREL_CRS
		public ToggleControl Clone()
		{
			// Two immutable strings are copied, so the copy is independent.
			ToggleControl t = new ToggleControl();
			t.TrueButtonName = this.m_TrueButtonName;
			t.FalseButtonName = this.m_FalseButtonName;
			return t;
		}

		//WELTAREL_CRSのcrs.propertiesファイルを管理するためのクラス
		//Class for managing crs.properties file of WELTAREL_CRS
		public bool Equals(ToggleControl obj)
		{
			// A null argument gives false. The true-button name is checked first, then the
			// false-button name, both using ordinal comparison.
			if (null != obj)
			{

				//2値制御用のキー
				//Key for binary control
				if (null == this.m_TrueButtonName && null != obj.TrueButtonName ||
					null != this.m_TrueButtonName && null == obj.TrueButtonName)
				{
					return false;
				}
				if (null != this.m_TrueButtonName && null != obj.TrueButtonName)
				{
					if (!obj.TrueButtonName.Equals(this.m_TrueButtonName))
					{
						return false;
					}
				}

				//2値制御用のキー
				//Key for binary control
				if (null == this.m_FalseButtonName && null != obj.FalseButtonName ||
					null != this.m_FalseButtonName && null == obj.FalseButtonName)
				{
					return false;
				}
				if (null != this.m_FalseButtonName && null != obj.FalseButtonName)
				{
					if (!obj.FalseButtonName.Equals(this.m_FalseButtonName))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

		//2値制御用のキー
		//Key for binary control
		public string TrueButtonName
		{
			set { this.m_TrueButtonName = value; }
			get { return this.m_TrueButtonName; }
		}

		//2値制御用のキー
		//Key for binary control
		public string FalseButtonName
		{
			set { this.m_FalseButtonName = value; }
			get { return this.m_FalseButtonName; }
		}
	}
}
