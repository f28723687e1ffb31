/*
 * Holds the reply to an account map setting request: a FunctionVersion and a Result, each of which
 * may be null. Serialization and parsing are left to DataModelsBase, while Clone copies and Equals
 * compares each child through the child's own methods.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetAccountMapNS
{
	//アカウントマップの設定
	//Account map settings
	public class AppResExtSetAccountMap : DataModelsBase
	{
		//ダウンロード対象設定
		//Download target setting
		private FunctionVersion m_FunctionVersion;

		//結果情報
		//Result information
		private Result m_Result;

		public AppResExtSetAccountMap()
		{
			m_FunctionVersion = null;
			// Both children start null, a state that Clone and Equals accept.
			m_Result = null;
		}

		//ダウンロード対象設定
		//Download target setting
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		//ダウンロード対象設定
		//Download target setting
		public AppResExtSetAccountMap XmlDeserialize(string s)
		{
			// If the base returns an object of another type the cast throws InvalidCastException;
			// null passes through.
			return (AppResExtSetAccountMap)base.XmlDeserialize(s);
		}

		//ダウンロード対象設定
		//Download target setting
		public new AppResExtSetAccountMap Clone()
		{
			AppResExtSetAccountMap t = new AppResExtSetAccountMap();
			// A null child is skipped and stays null in the copy; a set one is copied by its own
			// Clone.
			if (null != this.m_FunctionVersion)
				t.FunctionVersion = this.m_FunctionVersion.Clone();
			if (null != this.m_Result)
				t.Result = this.m_Result.Clone();
			return t;
		}

		//ダウンロード対象設定
		//Download target setting
		public bool Equals(AppResExtSetAccountMap obj)
		{
			if (null != (object)obj)
			{

				//ダウンロード対象設定
				//Download target setting
				if (null == this.m_FunctionVersion && null != obj.FunctionVersion ||
					null != this.m_FunctionVersion && null == obj.FunctionVersion)
				{
					// Only one side holds a FunctionVersion; when both are null the check falls
					// through as a match.
					return false;
				}
				if (null != this.m_FunctionVersion && null != obj.FunctionVersion)
				{
					if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
					{
						return false;
					}
				}

				//結果情報
				//Result information
				if (null == this.m_Result && null != obj.Result ||
					null != this.m_Result && null == obj.Result)
				{
					return false;
				}
				if (null != this.m_Result && null != obj.Result)
				{
					if (!obj.Result.Equals(this.m_Result))
					{
						return false;
					}
				}
				// Both children matched, either as two nulls or by their own Equals.
				return true;
			}
			return false;
		}

		//ダウンロード対象設定
		//Download target setting
		public FunctionVersion FunctionVersion
		{
			set { this.m_FunctionVersion = value; }
			get { return this.m_FunctionVersion; }
		}

		//結果情報
		//Result information
		public Result Result
		{
			set { this.m_Result = value; }
			get { return this.m_Result; }
		}
	}
}
