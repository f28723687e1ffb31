/*
 * Holds file type strings, serialized as repeated FileType elements, with ArraySize reporting
 * their count as text.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanSettingNS
{
	/// <summary>
	/// ︙ﾌｧｲﾙ形式要素情報をあつかうクラスです。
	/// 複数のﾌｧｲﾙ形式要素情報はこのクラスの配列またはリストを用いて保持します。
	/// </summary>
	public class FileTypeList
	{
		/// <summary>ﾌｧｲﾙ形式</summary>
		private string[] m_FileType;

		public FileTypeList() 
		{

		}

	   	/// <summary>配列のサイズ</summary>
        public string ArraySize
        {
		    get
		    {
                // Null means no file types were set and reports "0", the same as an empty array.
                if (m_FileType == null) {
                   return "0";
                } else {
                   return m_FileType.Length.ToString();
                }
		    }
		    // Ignores input so deserialization cannot override the computed count.
		    set
		    {}
	   	}

		/// <summary>ﾌｧｲﾙ形式</summary>
        [XmlElement("FileType")]
		public string[] FileType
		{
			get {return m_FileType;} 
			set {m_FileType = value;}
		}
	}
}
