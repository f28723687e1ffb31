
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// サポートされている入力デバイスの情報リストを取得するクラスです。
	/// </summary>
	public class InputDeviceInfoCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// デフォルトのコンストラクタです。
		/// </summary>
		public InputDeviceInfoCollection()
		{
		}

		/// <summary>
		/// 入力デバイスの情報を追加します。
		/// </summary>
		/// <param name="value">入力デバイス情報です。</param>
		/// <returns>インデックスです。</returns>
		public int Add(InputDeviceInfo value)
		{
			// Returns the position of the new item in the list; null and duplicate entries are not
			// rejected.
			return List.Add(value);
		}

		/// <summary>
		/// 指定した入力デバイスの情報を取り除きます。
		/// </summary>
		/// <param name="info">入力デバイス情報です。</param>
		public void Remove(InputDeviceInfo info)
		{
			List.Remove(info);
		}

		/// <summary>
		/// InputDeviceInfoを取得するインデクサです。 
		/// </summary>
		public InputDeviceInfo this[int index]
		{
			get
			{
				// Throws ArgumentOutOfRangeException when index is outside the list.
				return (InputDeviceInfo)this.List[index];
			}
		}
	}
}
