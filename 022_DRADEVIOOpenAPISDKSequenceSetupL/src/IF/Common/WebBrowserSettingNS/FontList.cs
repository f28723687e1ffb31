/*
 * Holds font names as a string array that XmlSerializer reads and writes as repeated Name
 * elements, with helpers to copy, compare and edit it. Add and RemoveAt each build a new array one
 * slot longer or shorter and swap it into m_Name, so an array fetched earlier through Name keeps
 * its old contents.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
	/// <summary>
	/// GetBrowserListResponseで使用する共通型
	/// </summary>
	public class FontList {
		private string[] m_Name; // Name

		public FontList() {

		}

		/// <summary>
		/// 深いコピーを行うメソッド
		/// </summary>
		/// <returns>深いコピーを行われたインスタンス</returns>
		public FontList Clone() {
			FontList ret = new FontList();
			if (this.m_Name != null)
			{
				// A fresh array means a later Add or RemoveAt on either instance leaves the other
				// alone, while the strings themselves are shared.
				ret.Name = new string[this.m_Name.Length];
				for (int i = 0; i < this.m_Name.Length; ++i)
				{
					ret.Name[i] = this.m_Name[i];
				}
			}
			return ret;
		}

		/// <summary>
		/// オブジェクトの値が同じか比較するメソッド
		/// </summary>
		/// <param name="obj">比較するオブジェクト</param>
		/// <returns>true:同じ値 false:異なる値</returns>
		public bool Equals(FontList obj)
		{
			if (obj != null )
			{
				if( obj != null )
				{
					// A null list never equals a non-null one, even an empty one, while two null
					// lists compare equal.
					if( ( this.m_Name == null && obj.Name != null ) || ( this.m_Name != null && obj.Name == null ) )
					{
						return false;
					}
					if( this.m_Name != null && obj.Name != null )
					{
						if( this.m_Name.Length != obj.Name.Length )
						{
							return false;
						}
						for( int i1 = 0; i1 < this.m_Name.Length; i1++ )
						{
							if( ( this.m_Name[i1] == null && obj.Name[i1] != null ) || ( this.m_Name[i1] != null && obj.Name[i1] == null ) )
							{
								return false;
							}
							if( this.m_Name[i1] != null && obj.Name[i1] != null )
							{
								// string.Equals is ordinal and case-sensitive, so "Arial" and
								// "arial" count as different names.
								if( this.m_Name[i1] != null && obj.Name[i1] != null && !obj.Name[i1].Equals( this.m_Name[i1] ) )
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

		/// <summary>
		/// ObjectのArrayにアイテムを追加する汎用メソッド。
		/// </summary>
		/// <param name="target">ObjectのArray</param>
		/// <returns>追加したアイテムのインデックス</returns>
		public int Add( string target )
		{
			if( this.m_Name == null )
			{
				this.m_Name = new string[0];
			}

			string[] destination = new string[this.m_Name.Length + 1];
			for ( int i = 0; i < this.m_Name.Length; i++ )
			{
				if( this.m_Name[i] != null )
				{
					destination[i] = this.m_Name[i];
				}
			}

			// Example: ["A","B"] followed by Add("C") gives ["A","B","C"] and returns 2; on a null
			// list the first Add returns 0.
			destination[this.m_Name.Length] = target;
			this.m_Name = destination;

			return this.m_Name.Length - 1;
		}

		/// <summary>
		/// ObjectのArrayからアイテムを削除する汎用メソッド。
		/// </summary>
		/// <param name="target">指定したインデックスのアイテム</param>
		public void RemoveAt( int target )
		{
			if( this.m_Name == null )
			{
				return;
			}
			if( target < 0 || target >= this.m_Name.Length )
			{
				// An index that is negative or past the end returns without changing the list.
				return;
			}

			// offset is the next free slot in destination and advances only for kept indices:
			// ["A","B","C"] with target 1 gives ["A","C"], and removing the sole element leaves an
			// empty array, not null.
			int offset = 0;
			string[] destination = new string[this.m_Name.Length - 1];
			for( int i = 0; i < this.m_Name.Length; i++ )
			{
				if( target != i )
				{
					if( this.m_Name[i] != null && offset < destination.Length )
					{
						destination[offset] = this.m_Name[i];
					}
					offset++;
				}
			}
			this.m_Name = destination;
		}

		/// <summary>
		/// Object型Arrayの具体的なサイズを取得するメソット
		/// </summary>
		/// <value>Instanceの配列のサイズ</value>
		public string ArraySize
		{
			get
			{
				// The count comes back as text, "0" when no array exists.
				if( this.m_Name == null )
				{
					return "0";
				}
				else
				{
					return this.m_Name.Length.ToString();
				}
			}
			set
			{
			}
		}
		/// <summary>
		/// Name
		/// </summary>
		/// <value>Name</value>
		[System.Xml.Serialization.XmlElement( "Name" )]
		public string[] Name
		{
			get
			{
				return this.m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}
	}
}
