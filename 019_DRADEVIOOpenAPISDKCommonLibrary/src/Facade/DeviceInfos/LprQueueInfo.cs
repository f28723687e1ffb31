using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// サポートされているLPD(LPR)プリントキューの情報を取得するクラスです。 
	/// </summary>
	public class LprQueueInfo
	{
		private int m_Index;
		private bool m_Enabled;
		private string m_Name;

		/// <summary>
		/// デフォルトのコンストラクタです。
		/// </summary>
		/// <param name="index">インデックスです。</param>
		/// <param name="name">プリントキューの名称です。</param>
		public LprQueueInfo(int index, string name) 
		{
			// A queue is always enabled; there is no setter.
			m_Enabled = true;
			m_Index = index;
			m_Name = name;
		}

		/// <summary>
		/// インデックスを取得します。
		/// </summary>
		public int Index
		{
			get
			{
				return m_Index;
			}
		}

		/// <summary>
		/// プリントキューの名称の有効状態を取得します。
		/// </summary>
		public bool Enabled
		{
			get
			{
				return m_Enabled;
			}
		}

		/// <summary>
		/// プリントキューの名称を取得します。
		/// </summary>
		public string Name
		{
			get
			{
				return m_Name;
			}
		}
	}
}
