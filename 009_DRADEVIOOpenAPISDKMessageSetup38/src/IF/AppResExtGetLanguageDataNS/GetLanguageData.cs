using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS
{

	//WELTAREL_CRSのcrs.propertiesファイルを管理するためのクラス
	//Class for managing crs.properties file of WELTAREL_CRS
	public class TextControl
	{
		//テキストフィールド内部で保持する文字列
		//String held inside text field
		private string m_Value;

		/// <summary>
		/// The text starts as null, so a new instance equals only another one that is also empty.
		/// </summary>
		public TextControl()
		{
		}

		//WELTAREL_CRSのcrs.propertiesファイルを管理するためのクラス
		//Class for managing crs.properties file of WELTAREL_CRS
		public TextControl Clone()
		{
			TextControl t = new TextControl();
			t.Value = this.m_Value;
			return t;
		}

		//WELTAREL_CRSのcrs.propertiesファイルを管理するためのクラス
		//Class for managing crs.properties file of WELTAREL_CRS
		public bool Equals(TextControl obj)
		{
			if (null != obj)
			{

				//テキストフィールド内部で保持する文字列
				//String held inside text field
				if (null == this.m_Value && null != obj.Value ||
					null != this.m_Value && null == obj.Value)
				{
					return false;
				}
				if (null != this.m_Value && null != obj.Value)
				{
					if (!obj.Value.Equals(this.m_Value))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

		//テキストフィールド内部で保持する文字列
		//String held inside text field
		public string Value
		{
			set { this.m_Value = value; }
			get { return this.m_Value; }
		}
	}

	//WELTAREL_CRSのcrs.propertiesファイルを管理するためのクラス
	//Class for managing crs.properties file of WELTAREL_CRS
	public class SelectionList
	{
		//選択リスト内選択肢の子要素
		//Child elements of choices in selection list
		private Selection[] m_Selection;

		/// <summary>
		/// A null array and an empty array are different states. Equals and ArraySize handle them
		/// differently.
		/// </summary>
		public SelectionList()
		{
			m_Selection = null;
		}
		//WELTAREL_CRSのcrs.propertiesファイルを管理するためのクラス
		//Class for managing crs.properties file of WELTAREL_CRS
		public SelectionList Clone()
		{
			SelectionList t = new SelectionList();
			if (null != this.m_Selection)
			{
				// The copy has the same length as the original. Null slots stay null, so the
				// positions keep their indexes.
				t.Selection = new Selection[this.m_Selection.Length];
				for (int i = 0; i < this.m_Selection.Length; i++)
				{
					if (null != this.m_Selection[i])
						t.Selection[i] = this.m_Selection[i].Clone();
				}
			}
			return t;
		}

		//WELTAREL_CRSのcrs.propertiesファイルを管理するためのクラス
		//Class for managing crs.properties file of WELTAREL_CRS
		public bool Equals(SelectionList obj)
		{
			if (null != obj)
			{
				// This repeats the check above, so the else branch can never run.
				if (obj != null)
				{

					//選択リスト内選択肢の子要素
					//Child elements of choices in selection list
					if (null == this.m_Selection && null != obj.Selection ||
						null != this.m_Selection && null == obj.Selection)
					{
						return false;
					}
					if (null != this.m_Selection && null != obj.Selection)
					{
						// Lists of different lengths are unequal. This check also stops the loop
						// below from indexing past obj's array.
						if (this.m_Selection.Length != obj.Selection.Length)
						{
							return false;
						}
						//選択リスト内選択肢の子要素
						//Child elements of choices in selection list
						for (int i = 0; i < this.m_Selection.Length; i++)
						{
							// Order matters. Elements are compared position by position, and null
							// slots must line up on both sides.
							if (null == this.m_Selection[i] && null != obj.Selection[i] ||
								null != this.m_Selection[i] && null == obj.Selection[i])
							{
								return false;
							}
							if (null != this.m_Selection[i] && null != obj.Selection[i])
							{
								if (!obj.Selection[i].Equals(this.m_Selection[i]))
								{
									return false;
								}
							}
						}
					}
				}
				else
				{
					return false;
				}
				return true;
			}
			return false;
		}

		//選択リスト内選択肢の子要素
		//Child elements of choices in selection list
		public int Add(Selection target)
		{
			if (null == this.m_Selection)
			{
				// A null list is first turned into an empty one, so adding to a new instance gives
				// one element at index 0.
				m_Selection = new Selection[0];
			}
			Selection[] dest = new Selection[this.m_Selection.Length + 1];
			for (int i = 0; i < this.m_Selection.Length; i++)
			{
				if (null != this.m_Selection[i])
					dest[i] = this.m_Selection[i].Clone();
			}
			// The argument is cloned, so the caller's object is not linked to the list. A null
			// target throws NullReferenceException.
			dest[this.m_Selection.Length] = target.Clone();
			this.m_Selection = dest;
			// This returns the index of the new element, for example 2 after adding to a list of
			// two.
			return this.m_Selection.Length - 1;
		}

		//選択リスト内選択肢の子要素
		//Child elements of choices in selection list
		public void RemoveAt(int target)
		{
			if (null == this.m_Selection)
			{
				return;
			}
			// An index out of range leaves the list unchanged, with no exception.
			if (target < 0 || target >= this.m_Selection.Length)
			{
				return;
			}
			int j = 0;
			// The new array is one shorter. For example, removing index 1 from three elements
			// keeps elements 0 and 2 at positions 0 and 1.
			Selection[] dest = new Selection[this.m_Selection.Length - 1];
			for (int i = 0; i < this.m_Selection.Length; i++)
			{
				if (target != i)
				{
					if (null != this.m_Selection[i] && j < dest.Length)
						dest[j] = this.m_Selection[i].Clone();
					j++;
				}
			}
			this.m_Selection = dest;
		}

		//選択リスト内選択肢の子要素
		//Child elements of choices in selection list
		// C#とC++を合わせるためにLengthをプロパティで取得できるようにする
		// In order to combine C # and C ++, the length can be obtained by the property
		public string ArraySize
		{
			// The setter discards any value, so assigning ArraySize has no effect.
			set { }
			get
			{
				if (null == this.m_Selection)
				{
					// A null list reports "0", the same as an empty array.
					return "0";
				}
				return this.m_Selection.Length.ToString();
			}
		}

		//選択リスト内選択肢の子要素
		//Child elements of choices in selection list
		[XmlElement("Selection")]
		public Selection[] Selection
		{
			set { this.m_Selection = value; }
			get { return this.m_Selection; }
		}
	}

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

	//WELTAREL_CRSのcrs.propertiesファイルを管理するためのクラス
	//Class for managing crs.properties file of WELTAREL_CRS
	public class ScreenList
	{
		//スクリーン子要素
		//Screen child element
		private Screen[] m_Screen;

		/// <summary>
		/// A null array and an empty array are different states. Equals and ArraySize handle them
		/// differently.
		/// </summary>
		public ScreenList()
		{
			m_Screen = null;
		}
		//WELTAREL_CRSのcrs.propertiesファイルを管理するためのクラス
		//Class for managing crs.properties file of WELTAREL_CRS
		public ScreenList Clone()
		{
			ScreenList t = new ScreenList();
			if (null != this.m_Screen)
			{
				// The copy has the same length as the original. Null slots stay null, so the
				// positions keep their indexes.
				t.Screen = new Screen[this.m_Screen.Length];
				for (int i = 0; i < this.m_Screen.Length; i++)
				{
					if (null != this.m_Screen[i])
						t.Screen[i] = this.m_Screen[i].Clone();
				}
			}
			return t;
		}

		//WELTAREL_CRSのcrs.propertiesファイルを管理するためのクラス
		//Class for managing crs.properties file of WELTAREL_CRS
		public bool Equals(ScreenList obj)
		{
			if (null != obj)
			{
				// This repeats the check above, so the else branch can never run.
				if (obj != null)
				{

					//スクリーン子要素
					//Screen child element
					if (null == this.m_Screen && null != obj.Screen ||
						null != this.m_Screen && null == obj.Screen)
					{
						return false;
					}
					if (null != this.m_Screen && null != obj.Screen)
					{
						// Lists of different lengths are unequal. This check also stops the loop
						// below from indexing past obj's array.
						if (this.m_Screen.Length != obj.Screen.Length)
						{
							return false;
						}
						//スクリーン子要素
						//Screen child element
						for (int i = 0; i < this.m_Screen.Length; i++)
						{
							// Order matters. Elements are compared position by position, and null
							// slots must line up on both sides.
							if (null == this.m_Screen[i] && null != obj.Screen[i] ||
								null != this.m_Screen[i] && null == obj.Screen[i])
							{
								return false;
							}
							if (null != this.m_Screen[i] && null != obj.Screen[i])
							{
								if (!obj.Screen[i].Equals(this.m_Screen[i]))
								{
									return false;
								}
							}
						}
					}
				}
				else
				{
					return false;
				}
				return true;
			}
			return false;
		}

		//スクリーン子要素
		//Screen child element
		public int Add(Screen target)
		{
			if (null == this.m_Screen)
			{
				// A null list is first turned into an empty one, so the first element added gets
				// index 0.
				m_Screen = new Screen[0];
			}
			Screen[] dest = new Screen[this.m_Screen.Length + 1];
			for (int i = 0; i < this.m_Screen.Length; i++)
			{
				if (null != this.m_Screen[i])
					dest[i] = this.m_Screen[i].Clone();
			}
			// The argument is cloned. A null target throws NullReferenceException.
			dest[this.m_Screen.Length] = target.Clone();
			this.m_Screen = dest;
			return this.m_Screen.Length - 1;
		}

		//スクリーン子要素
		//Screen child element
		public void RemoveAt(int target)
		{
			if (null == this.m_Screen)
			{
				return;
			}
			// An index out of range leaves the list unchanged, with no exception.
			if (target < 0 || target >= this.m_Screen.Length)
			{
				return;
			}
			int j = 0;
			// The new array is one shorter. The elements after the removed one move down by one
			// place.
			Screen[] dest = new Screen[this.m_Screen.Length - 1];
			for (int i = 0; i < this.m_Screen.Length; i++)
			{
				if (target != i)
				{
					if (null != this.m_Screen[i] && j < dest.Length)
						dest[j] = this.m_Screen[i].Clone();
					j++;
				}
			}
			this.m_Screen = dest;
		}

		//スクリーン子要素
		//Screen child element
		// C#とC++を合わせるためにLengthをプロパティで取得できるようにする
		// In order to combine C # and C ++, the length can be obtained by the property
		public string ArraySize
		{
			// The setter discards any value, so assigning ArraySize has no effect.
			set { }
			get
			{
				if (null == this.m_Screen)
				{
					// A null list reports "0", the same as an empty array.
					return "0";
				}
				return this.m_Screen.Length.ToString();
			}
		}

		//スクリーン子要素
		//Screen child element
		[XmlElement("Screen")]
		public Screen[] Screen
		{
			set { this.m_Screen = value; }
			get { return this.m_Screen; }
		}
	}
}
