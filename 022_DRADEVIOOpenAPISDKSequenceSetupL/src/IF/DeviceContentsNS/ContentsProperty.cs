using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS
{
	/// <summary>
	/// ファイルの情報
	/// </summary>
	public class ContentsProperty
	{
		// ファイル名
		private string m_Name;
		// ファイルサイズ
		private uint m_Size;
		// 更新日時
		private string m_ModifiedDate;

		/// <summary>
		/// ContentsProperty のConstructor。初期化によく使うケース。
		/// </summary>
		public ContentsProperty()
		{
		}

		/// <summary>
		/// ContentsProperty のConstructor。指定した初期化用の値を指定して初期化を行う場合。
		/// Optionalパラメータが無くても初期化できる。その場合はOptionalメンバはnullとなる可能性があります。
		/// </summary>
		public ContentsProperty(string name, uint size, string modifiedDate)
		{
			// Size is unsigned, so it can never be negative. The name and date are stored as
			// given, with no check.
			this.m_Name = name;
			this.m_Size = size;
			this.m_ModifiedDate = modifiedDate;
		}

		/// <summary>
		/// Name の Getter/Setter ※XMLの属性はName
		/// </summary>
		public string Name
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
		/// <summary>
		/// Size の Getter/Setter 
		/// </summary>
		public uint Size
		{
			// This type has no Clone or Equals, so callers copy or compare it field by field
			// themselves.
			get
			{
				return this.m_Size;
			}
			set
			{
				this.m_Size = value;
			}
		}
		/// <summary>
		/// ModifiedDate の Getter/Setter 
		/// </summary>
		public string ModifiedDate
		{
			get
			{
				return this.m_ModifiedDate;
			}
			set
			{
				this.m_ModifiedDate = value;
			}
		}

	}
}
