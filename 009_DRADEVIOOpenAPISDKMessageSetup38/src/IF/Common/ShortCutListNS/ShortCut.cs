using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ShortCutListNS
{
	//メモリカード等：ショートカットの登録情報をあらわすクラス
	//Class to represent shortcut registration information of memory cards, etc.
	public class ShortCut
	{

		//ショートカットの状態
		//Shortcut status
		private string m_ShortCutType;

		//機能
		//Function
		private Function m_Function;

		//コピー機能
		//Copy function
		private CopyFunction m_CopyFunction;

		//スキャン／Fax機能
		//Scan / fax function
		private ScanFaxFunction m_ScanFaxFunction;

		//コピー機能使用時にメモリカードへ登録を行ったユーザーボックス情報
		//User box of registered user box when copy function of memory card is used
		private CopyProgramMemory m_CopyProgramMemory;

		//スキャン／Fax機能使用時にメモリカードへ登録を行ったユーザーボックス情報
		//User box of registered user box when scan / fax function of memory card is used
		private ScanFaxProgramMemory m_ScanFaxProgramMemory;

		//Open API連携アプリケーション使用時のアプリ情報
		//Application information when using Open API linked application
		private OpenAPIApplication m_OpenAPIApplication;

		//アプリボタンのアイコン情報
		//Icon information of app button
		private AppButtonIcon m_AppButtonIcon;

		/// <summary>
		/// Every child object starts as null, which means "absent". Clone and Equals both treat a
		/// null child as a valid state, not as an error.
		/// </summary>
		public ShortCut()
		{
			m_Function = null;
			m_CopyFunction = null;
			m_ScanFaxFunction = null;
			m_CopyProgramMemory = null;
			m_ScanFaxProgramMemory = null;
			m_OpenAPIApplication = null;
			m_AppButtonIcon = null;
		}

		//メモリカード等：ショートカットの登録情報をあらわすクラス
		//Class to represent shortcut registration information of memory cards, etc.
		public ShortCut Clone()
		{
			// The string is shared rather than copied, because strings are immutable. Each
			// non-null child is cloned, so changing the copy never touches this instance.
			ShortCut t = new ShortCut();
			t.ShortCutType = this.m_ShortCutType;
			if (null != this.m_Function)
				t.Function = this.m_Function.Clone();
			if (null != this.m_CopyFunction)
				t.CopyFunction = this.m_CopyFunction.Clone();
			if (null != this.m_ScanFaxFunction)
				t.ScanFaxFunction = this.m_ScanFaxFunction.Clone();
			if (null != this.m_CopyProgramMemory)
				t.CopyProgramMemory = this.m_CopyProgramMemory.Clone();
			if (null != this.m_ScanFaxProgramMemory)
				t.ScanFaxProgramMemory = this.m_ScanFaxProgramMemory.Clone();
			if (null != this.m_OpenAPIApplication)
				t.OpenAPIApplication = this.m_OpenAPIApplication.Clone();
			if (null != this.m_AppButtonIcon)
				t.AppButtonIcon = this.m_AppButtonIcon.Clone();
			return t;
		}

		//メモリカード等：ショートカットの登録情報をあらわすクラス
		//Class to represent shortcut registration information of memory cards, etc.
		public bool Equals(ShortCut obj)
		{
			// A null argument always compares unequal. Two instances match only when every field
			// is null on both sides or equal on both sides.
			if (null != obj)
			{

				//ショートカットの状態
				//Shortcut status
				if (null == this.m_ShortCutType && null != obj.ShortCutType ||
					null != this.m_ShortCutType && null == obj.ShortCutType)
				{
					// If the value is null on one side only, the result is unequal. This check has
					// to come before the Equals call below, which would throw on a null receiver.
					return false;
				}
				if (null != this.m_ShortCutType && null != obj.ShortCutType)
				{
					// The call is made on obj's value and compares the strings ordinally, so case
					// and culture are not ignored.
					if (!obj.ShortCutType.Equals(this.m_ShortCutType))
					{
						return false;
					}
				}

				//機能
				//Function
				if (null == this.m_Function && null != obj.Function ||
					null != this.m_Function && null == obj.Function)
				{
					return false;
				}
				if (null != this.m_Function && null != obj.Function)
				{
					// Child comparison goes to the child type's own Equals. This works only
					// because both sides are known to be non-null at this point.
					if (!obj.Function.Equals(this.m_Function))
					{
						return false;
					}
				}

				//コピー機能
				//Copy function
				if (null == this.m_CopyFunction && null != obj.CopyFunction ||
					null != this.m_CopyFunction && null == obj.CopyFunction)
				{
					return false;
				}
				if (null != this.m_CopyFunction && null != obj.CopyFunction)
				{
					if (!obj.CopyFunction.Equals(this.m_CopyFunction))
					{
						return false;
					}
				}

				//スキャン／Fax機能
				//Scan / fax function
				if (null == this.m_ScanFaxFunction && null != obj.ScanFaxFunction ||
					null != this.m_ScanFaxFunction && null == obj.ScanFaxFunction)
				{
					return false;
				}
				if (null != this.m_ScanFaxFunction && null != obj.ScanFaxFunction)
				{
					if (!obj.ScanFaxFunction.Equals(this.m_ScanFaxFunction))
					{
						return false;
					}
				}

				//コピー機能使用時にメモリカードへ登録を行ったユーザーボックス情報
				//User box of registered user box when copy function of memory card is used
				if (null == this.m_CopyProgramMemory && null != obj.CopyProgramMemory ||
					null != this.m_CopyProgramMemory && null == obj.CopyProgramMemory)
				{
					return false;
				}
				if (null != this.m_CopyProgramMemory && null != obj.CopyProgramMemory)
				{
					if (!obj.CopyProgramMemory.Equals(this.m_CopyProgramMemory))
					{
						return false;
					}
				}

				//スキャン／Fax機能使用時にメモリカードへ登録を行ったユーザーボックス情報
				//User box of registered user box when scan / fax function of memory card is used
				if (null == this.m_ScanFaxProgramMemory && null != obj.ScanFaxProgramMemory ||
					null != this.m_ScanFaxProgramMemory && null == obj.ScanFaxProgramMemory)
				{
					return false;
				}
				if (null != this.m_ScanFaxProgramMemory && null != obj.ScanFaxProgramMemory)
				{
					if (!obj.ScanFaxProgramMemory.Equals(this.m_ScanFaxProgramMemory))
					{
						return false;
					}
				}

				//Open API連携アプリケーション使用時のアプリ情報
				//Application information when using Open API linked application
				if (null == this.m_OpenAPIApplication && null != obj.OpenAPIApplication ||
					null != this.m_OpenAPIApplication && null == obj.OpenAPIApplication)
				{
					return false;
				}
				if (null != this.m_OpenAPIApplication && null != obj.OpenAPIApplication)
				{
					if (!obj.OpenAPIApplication.Equals(this.m_OpenAPIApplication))
					{
						return false;
					}
				}

				//アプリボタンのアイコン情報
				//Icon information of app button
				if (null == this.m_AppButtonIcon && null != obj.AppButtonIcon ||
					null != this.m_AppButtonIcon && null == obj.AppButtonIcon)
				{
					return false;
				}
				if (null != this.m_AppButtonIcon && null != obj.AppButtonIcon)
				{
					if (!obj.AppButtonIcon.Equals(this.m_AppButtonIcon))
					{
						return false;
					}
				}
				// Every field passed. This includes the case where both instances have all fields
				// null.
				return true;
			}
			// A null argument is never equal, even to an instance whose fields are all empty.
			return false;
		}

		//ショートカットの状態
		//Shortcut status
		public string ShortCutType
		{
			// The setter stores the reference as given. The caller keeps sharing the assigned
			// object until Clone is used.
			set { this.m_ShortCutType = value; }
			get { return this.m_ShortCutType; }
		}

		//機能
		//Function
		public Function Function
		{
			set { this.m_Function = value; }
			get { return this.m_Function; }
		}

		//コピー機能
		//Copy function
		public CopyFunction CopyFunction
		{
			set { this.m_CopyFunction = value; }
			get { return this.m_CopyFunction; }
		}

		//スキャン／Fax機能
		//Scan / fax function
		public ScanFaxFunction ScanFaxFunction
		{
			set { this.m_ScanFaxFunction = value; }
			get { return this.m_ScanFaxFunction; }
		}

		//コピー機能使用時にメモリカードへ登録を行ったユーザーボックス情報
		//User box of registered user box when copy function of memory card is used
		public CopyProgramMemory CopyProgramMemory
		{
			set { this.m_CopyProgramMemory = value; }
			get { return this.m_CopyProgramMemory; }
		}

		//スキャン／Fax機能使用時にメモリカードへ登録を行ったユーザーボックス情報
		//User box of registered user box when scan / fax function of memory card is used
		public ScanFaxProgramMemory ScanFaxProgramMemory
		{
			set { this.m_ScanFaxProgramMemory = value; }
			get { return this.m_ScanFaxProgramMemory; }
		}

		//Open API連携アプリケーション使用時のアプリ情報
		//Application information when using Open API linked application
		public OpenAPIApplication OpenAPIApplication
		{
			set { this.m_OpenAPIApplication = value; }
			get { return this.m_OpenAPIApplication; }
		}

		//アプリボタンのアイコン情報
		//Icon information of app button
		public AppButtonIcon AppButtonIcon
		{
			set { this.m_AppButtonIcon = value; }
			get { return this.m_AppButtonIcon; }
		}
	}
}
