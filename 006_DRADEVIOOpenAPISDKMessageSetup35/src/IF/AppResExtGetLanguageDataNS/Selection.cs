using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS
{
	//WELTAREL_CRSのcrs.propertiesファイルを管理するためのクラス
	//Class for managing crs.properties file of WELTAREL_CRS
	public class Selection
	{

		//選択肢のキー
		//Key of choice
		private string m_ID;

		//選択肢
		//Choice
		private string m_Name;

		public Selection()
		{
		}

		//WELTAREL_CRSのcrs.propertiesファイルを管理するためのクラス
		//Class for managing crs.properties file of WELTAREL_CRS
		public Selection Clone()
		{
			// Both strings are immutable, so this copy is independent.
			Selection t = new Selection();
			t.ID = this.m_ID;
			t.Name = this.m_Name;
			return t;
		}

		//WELTAREL_CRSのcrs.propertiesファイルを管理するためのクラス
		//Class for managing crs.properties file of WELTAREL_CRS
		public bool Equals(Selection obj)
		{
			// Both the key and the label must match, using ordinal comparison.
			if (null != obj)
			{

				//選択肢のキー
				//Key of choice
				if (null == this.m_ID && null != obj.ID ||
					null != this.m_ID && null == obj.ID)
				{
					return false;
				}
				if (null != this.m_ID && null != obj.ID)
				{
					if (!obj.ID.Equals(this.m_ID))
					{
						return false;
					}
				}

				//選択肢
				//Choice
				if (null == this.m_Name && null != obj.Name ||
					null != this.m_Name && null == obj.Name)
				{
					return false;
				}
				if (null != this.m_Name && null != obj.Name)
				{
					if (!obj.Name.Equals(this.m_Name))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

		//選択肢のキー
		//Key of choice
		public string ID
		{
			set { this.m_ID = value; }
			get { return this.m_ID; }
		}

		//選択肢
		//Choice
		public string Name
		{
			set { this.m_Name = value; }
			get { return this.m_Name; }
		}
	}
}
