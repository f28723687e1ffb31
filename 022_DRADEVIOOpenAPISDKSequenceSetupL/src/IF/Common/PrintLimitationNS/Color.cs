using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS
{
	/// <summary>
	/// Definition of Color.<br />
	/// 
	/// 対象API：connect/print/v2/func<br />
	/// 
	/// 生成元： RFC3414対応＿DeviceSettingSDK_API概要リスト_ver03＿20130918.xlsx<br />
	/// 型名： swschedule.copy-nw1-device-settingsetlist.ResGetPrintFunc.Color<br />
	/// バージョン： 3.0<br />
	/// 
	/// </summary>

	public partial class Color
	{

		//Definition of private members
		private string m_Entry;
		/// <summary>
		/// Entry and Limit are both required, but nothing here enforces that; null is still
		/// accepted and treated as absent.
		/// </summary>
		private string m_Limit;

		/// <summary>
		/// Initialize instance<br />
		/// 
		/// </summary>

		public Color()
		{
		}
		/// <summary>
		/// Deep copy<br />
		/// 
		/// </summary>
		/// <returns>Copied instance</returns>

		public Color Clone()
		{
			Color cp = new Color();
			cp.Entry = this.m_Entry;
			cp.Limit = this.m_Limit;
			// Both fields are strings, so a copy that shares the references is still fully
			// independent.
			return cp;
		}
		/// <summary>
		/// comparison<br />
		/// 
		/// </summary>
		/// <param name="obj">IN<br />Parameter of comparison.<br /></param>
		/// <returns>Result of comparison</returns>
		/// <para><c>true</c> : Agreement.</para>
		/// <para><c>false</c> : Disagreement or parameter is null.</para>

		public bool Equals(Color obj)
		{
			if (obj != null)
			{
				Color temp = obj;

				//Entry
				if (this.m_Entry == null && temp.Entry != null)
				{
					return false;
				}
				if (this.m_Entry != null && temp.Entry == null)
				{
					return false;
				}
				if (this.m_Entry != null && temp.Entry != null)
				{
					if (!temp.Entry.Equals(this.m_Entry))
					{
						return false;
					}
				}
				//Limit
				if (this.m_Limit == null && temp.Limit != null)
				{
					return false;
				}
				if (this.m_Limit != null && temp.Limit == null)
				{
					return false;
				}
				if (this.m_Limit != null && temp.Limit != null)
				{
					// Limit is compared as text, so values that are numerically equal but written
					// differently do not match.
					if (!temp.Limit.Equals(this.m_Limit))
					{
						return false;
					}
				}

				return true;
			}

			return false;

		}

		/// <summary>
		///  Definition of ColorProperty<br />
		/// 
		/// node名:Entry<br />
		/// 
		/// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:true<br />
		/// </summary>

		public string Entry
		{
			get
			{
				return this.m_Entry;
			}
			set
			{
				this.m_Entry = value;
			}
		}
		/// <summary>
		///  Definition of ColorProperty<br />
		/// 
		/// node名:Limit<br />
		/// 
		/// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:true<br />
		/// </summary>

		public string Limit
		{
			get
			{
				return this.m_Limit;
			}
			set
			{
				this.m_Limit = value;
			}
		}
	}
}
