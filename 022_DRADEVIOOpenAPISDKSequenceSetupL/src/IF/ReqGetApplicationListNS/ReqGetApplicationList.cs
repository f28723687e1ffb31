using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationListNS
{
	/// <summary>
	/// アプリケーション一覧取得要求部
	/// </summary>
	public class ReqGetApplicationList : DataModelsBase
	{

		/// <summary>
		/// アプリケーション一覧取得要求データのReqGetApplicationListクラスインスタンスを生成します。 */
		/// </summary>
		public ReqGetApplicationList()
		{
		}

		/// <summary>
		/// XML文字列シリアライズ用関数
		/// </summary>
		/// <returns>XML文字列</returns>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// XML文字列デシリアライズ用関数
		/// </summary>
		/// <returns>ReqGetApplicationList</returns>
		public new ReqGetApplicationList XmlDeserialize(string s)
		{
			// The cast only works if the base deserializer builds this type; a different type
			// would throw InvalidCastException here.
			return (ReqGetApplicationList)base.XmlDeserialize(s);
		}

		/// <summary>
		/// ディープコピー用関数
		/// </summary>
		/// <returns>コピー先のReqGetApplicationListインスタンス</returns>
		public ReqGetApplicationList Clone()
		{
			// The type has no fields, so a fresh instance is already a full copy.
			return new ReqGetApplicationList();
		}

		/// <summary>
		/// 比較関数
		/// </summary>
		/// <param name="obj">比較対象のReqGetApplicationListインスタンス</param>
		/// <returns>引数で指定したReqGetApplicationListインスタンスが同一のとき true 異なるとき false</returns>
		public bool Equals(ReqGetApplicationList obj)
		{
			// With no fields to compare, any non-null instance of this type is equal to any other.
			if (null != obj)
			{

				return true;
			}
			return false;
		}
	}
}
