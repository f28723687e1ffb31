using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// 状態
	/// </summary>
	public class State
	{
		// 抑制項目リスト
		private DisusedControlList m_DisusedControlList;
		// 必須項目リスト
		private MustControlList m_MustControlList;

		/// <summary>
		/// State のConstructor。初期化によく使うケース。
		/// </summary>
		public State()
		{
			this.m_DisusedControlList = null;
			this.m_MustControlList = null;
		}

		/// <summary>
		/// State のConstructor。指定した初期化用の値を指定して初期化を行う場合。
		/// Optionalパラメータが無くても初期化できる。その場合はOptionalメンバはnullとなる可能性があります。
		/// </summary>
		public State(DisusedControlList disusedControlList, MustControlList mustControlList)
		{
			this.m_DisusedControlList = disusedControlList;
			this.m_MustControlList = mustControlList;
		}

		/// <summary>
		/// DisusedControlList の Getter/Setter /// 抑制項目リスト
		/// </summary>
		public DisusedControlList DisusedControlList
		{
			get
			{
				return this.m_DisusedControlList;
			}
			set
			{
				this.m_DisusedControlList = value;
			}
		}
		/// <summary>
		/// MustControlList の Getter/Setter /// 必須項目リスト
		/// </summary>
		public MustControlList MustControlList
		{
			get
			{
				return this.m_MustControlList;
			}
			set
			{
				this.m_MustControlList = value;
			}
		}
	}
}
