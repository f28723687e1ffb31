using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// サポートされているIPPの情報を取得するクラスです。 
	/// </summary>
	public class IppSupportOperationInfo 
	{
		int m_Index;
		bool m_Enabled;
		IppSupportOperationType m_Operation;

		/// <summary>
		/// デフォルトのコンストラクタになります。
		/// </summary>
		/// <param name="index">インデックスです。</param>
		/// <param name="enabled">有効状態です。</param> 
		/// <param name="operationType">オペレーションです。</param>
		public IppSupportOperationInfo( int index, bool enabled, IppSupportOperationType operationType ) 
		{
			m_Index = index;
			m_Enabled = enabled;
			m_Operation = operationType;
		}

		/// <summary>
		/// インデックスを取得します。
		/// </summary>
		public int Index
		{
			get {
				return m_Index;
			}
		}

		/// <summary>
		/// 有効状態を取得します。
		/// </summary>
		public bool Enabled
		{
			get {
				return m_Enabled;
			}
		}

		/// <summary>
		/// オペレーションを取得します。
		/// </summary>
		public IppSupportOperationType Operation
		{
			get {
				return m_Operation;
			}
		}
	}
}
