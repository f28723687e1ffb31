namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
  /// <summary>
  /// カラー・モノクロ判定クラス
  /// </summary>
	internal class ColorBW
	{
    #region "プロパティ"
    /// <summary>スキャナ機能</summary>
		private bool ScannerFlag;

    /// <summary>プリント機能</summary>
		private bool PrinterFlag;
    #endregion

		#region "コンストラクタ"

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ColorBW()
		{
			//MFP用
		}
		#endregion
		#region "破棄"

		/// <summary>
		/// 破棄
		/// </summary>

		public virtual void Dispose()
		{
			//MFP用
		}
		#endregion

		#region プロパティ

		/// <summary>
		///プリンタ機能を取得する
		/// </summary>

		public bool Printer
		{
			get
			{
				return PrinterFlag;
			}
			set
			{
				PrinterFlag = value;
			}
		}

		/// <summary>
		///スキャナ機能を取得する
		/// </summary>

		public bool Scanner
		{
			get
			{
				return ScannerFlag;
			}
			set
			{
				ScannerFlag = value;
			}
		}

		#endregion
	}
}
