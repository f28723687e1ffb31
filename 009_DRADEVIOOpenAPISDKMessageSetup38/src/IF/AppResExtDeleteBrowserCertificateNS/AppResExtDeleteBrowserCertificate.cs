/*
 * Holds the reply to a browser certificate delete request as two nullable children, a
 * FunctionVersion and a Result. XML text goes through the DataModelsBase methods, and Clone and
 * Equals handle each child with that child's own Clone and Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtDeleteBrowserCertificateNS
{
	//ブラウザー証明書の削除
	//Delete browser certificate
	public class AppResExtDeleteBrowserCertificate : DataModelsBase
	{
		//ブラウザー対象設定
		//Browser target setting
		private FunctionVersion m_FunctionVersion;

		//結果情報
		//Result information
		private Result m_Result;

		public AppResExtDeleteBrowserCertificate()
		{
			m_FunctionVersion = null;
			m_Result = null;
		}

		//ブラウザー対象設定
		//Browser target setting
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		//ブラウザー対象設定
		//Browser target setting
		public AppResExtDeleteBrowserCertificate XmlDeserialize(string s)
		{
			// The cast throws InvalidCastException if the base yields another type; a null result
			// stays null.
			return (AppResExtDeleteBrowserCertificate)base.XmlDeserialize(s);
		}

		//ブラウザー対象設定
		//Browser target setting
		public new AppResExtDeleteBrowserCertificate Clone()
		{
			// Because Clone is declared new, a caller holding a DataModelsBase reference still
			// reaches the base Clone.
			AppResExtDeleteBrowserCertificate t = new AppResExtDeleteBrowserCertificate();
			if (null != this.m_FunctionVersion)
				t.FunctionVersion = this.m_FunctionVersion.Clone();
			if (null != this.m_Result)
				t.Result = this.m_Result.Clone();
			return t;
		}

		//ブラウザー対象設定
		//Browser target setting
		public bool Equals(AppResExtDeleteBrowserCertificate obj)
		{
			// Casting to object keeps this a pure reference check that no == overload can alter; a
			// null argument gives false.
			if (null != (object)obj)
			{

				//ブラウザー対象設定
				//Browser target setting
				if (null == this.m_FunctionVersion && null != obj.FunctionVersion ||
					null != this.m_FunctionVersion && null == obj.FunctionVersion)
				{
					// Exactly one side is null here; two nulls count as equal and fall through.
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
				// Each child is null on both sides or equal by its own Equals.
				return true;
			}
			return false;
		}

		//ブラウザー対象設定
		//Browser target setting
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
