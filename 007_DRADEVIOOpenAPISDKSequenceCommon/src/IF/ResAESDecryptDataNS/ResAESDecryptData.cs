/*
 * Model for a decrypted-data response that holds a single Stream; XML serialization is delegated
 * to DataModelsBase, and the class adds copy and compare helpers. Clone and Equals work on the
 * stream reference, so copies share one stream object.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResAESDecryptDataNS
{
	/// <summary>
	/// ResAESDecryptData

	/// </summary>
	[Serializable()]
	public class ResAESDecryptData : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		private System.IO.Stream m_FileStream;

		/// <summary>
		/// クラスのインスタンスを初期化する。
		/// </summary>
		public ResAESDecryptData()
		{
		}

		/// <summary>
		/// 対象インスタンスをシリアライズする。
		/// </summary>
		/// <returns>シリアライズ結果の文字列</returns>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// 文字列をデシリアライズしてインスタンスを取得する。
		/// </summary>
		/// <param name="s">デシリアライズ対象の文字列</param>
		/// <returns>デシリアライズした結果のインスタンス</returns>
		public ResAESDecryptData XmlDeserialize(string s)
		{
			return (ResAESDecryptData)base.XmlDeserialize(s);
		}

		/// <summary>
		/// インスタンスの複製を取得する。
		/// </summary>
		/// <returns>インスタンスの複製</returns>
		public ResAESDecryptData Clone()
		{
			ResAESDecryptData newValue = new ResAESDecryptData();

			newValue.FileStream = this.m_FileStream;

			return newValue;
		}

		/// <summary>
		/// 対象インスタンスと等しいかを比較する。
		/// </summary>
		/// <param name="obj">比較するインスタンス</param>
		/// <returns>等しければ true、異なれば false</returns>
		public bool Equals(ResAESDecryptData obj)
		{
			if (obj != null)
			{
				// フィールド値の比較：FileStream
				if ((this.m_FileStream == null && obj.FileStream != null) || 
					(this.m_FileStream != null && obj.FileStream == null))
				{
					return false;
				}
				// Relies on the stream's own Equals, which for a stream type that does not
				// override it means the very same object.
				if (this.m_FileStream != null && obj.FileStream != null && !obj.FileStream.Equals(this.m_FileStream))
				{
					return false;
				}

				return true;
			}
			
			return false;
		}

		public System.IO.Stream FileStream
		{
			get
			{
				return m_FileStream;
			}
			set
			{
				m_FileStream = value;
			}
		}
	}
}
