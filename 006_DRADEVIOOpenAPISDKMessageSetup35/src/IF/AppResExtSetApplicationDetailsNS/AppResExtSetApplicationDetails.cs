/*
 * Holds a FunctionVersion, a Result and an ApplicationRegistration, any of which may be null.
 * Converting to and from XML text is passed through to DataModelsBase. Clone and Equals walk the
 * three members in the same order, so adding a member means changing the constructor, Clone,
 * Equals and a property together.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetApplicationDetailsNS
{
	public class AppResExtSetApplicationDetails : DataModelsBase
	{
		#region メンバ変数

		private FunctionVersion m_FunctionVersion;
		private Result m_Result;

		#endregion

		/// <summary>
		/// Sets all three members to null, so any two new instances are equal under Equals.
		/// </summary>
		public AppResExtSetApplicationDetails()
		{
			m_FunctionVersion = null;
			m_Result = null;
			m_ApplicationRegistration = null;
		}

		#region publicメソッド

		/// <summary>
		/// メンバー変数の値をXML形式でシリアライズし文字列に格納して返却します。
		/// </summary>
		/// <returns>XML形式にシリアライズされた文字列。</returns>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// 引数のXML形式の文字列をデシリアライズして返却します。
		/// </summary>
		/// <param name="s">デシリアライズしたいXML形式の文字列。</param>
		/// <returns>デシリアライズされたオブジェクト。</returns>
		public AppResExtSetApplicationDetails XmlDeserialize(string s)
		{
			// The cast narrows the base result to this type and throws InvalidCastException if the
			// base returns any other type.
			return (AppResExtSetApplicationDetails)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Each non-null member is replaced by its own Clone and a null member stays null, so the
		/// copy follows the same null pattern that Equals checks.
		/// </summary>
		public AppResExtSetApplicationDetails Clone()
		{
			AppResExtSetApplicationDetails obj = new AppResExtSetApplicationDetails();

			if( m_FunctionVersion != null )
			{
				obj.FunctionVersion = m_FunctionVersion.Clone();
			}

			if( m_Result != null )
			{
				obj.Result = m_Result.Clone();
			}
			
			if( m_ApplicationRegistration != null )
			{
				obj.ApplicationRegistration = m_ApplicationRegistration.Clone();
			}

			return obj;
		}

		/// <summary>
		/// Stops at the first member that differs. A member that is null on both sides is equal,
		/// one null on one side only is different, and otherwise the argument's member Equals
		/// decides. A null argument gives false.
		/// </summary>
		public bool Equals(AppResExtSetApplicationDetails obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (m_FunctionVersion == null && obj.FunctionVersion != null ||
				m_FunctionVersion != null && obj.FunctionVersion == null)
			{
				return false;
			}

			if (m_FunctionVersion != null &&
				obj.FunctionVersion != null &&
				obj.FunctionVersion.Equals(m_FunctionVersion) == false )
			{
				return false;
			}

			if (m_Result == null && obj.Result != null ||
				m_Result != null && obj.Result == null)
			{
				return false;
			}

			if (m_Result != null &&
				obj.Result != null &&
				obj.Result.Equals(m_Result) == false )
			{
				return false;
			}

			if (m_ApplicationRegistration == null &&
				obj.ApplicationRegistration != null||
				m_ApplicationRegistration != null &&
				obj.ApplicationRegistration == null)
			{
				return false;
			}

			if (m_ApplicationRegistration != null &&
				obj.ApplicationRegistration != null &&
				obj.ApplicationRegistration.Equals(m_ApplicationRegistration) == false )
			{
				return false;
			}

			return true;
		}
		
		#endregion

		#region プロパティ

		public FunctionVersion FunctionVersion
		{
			get
			{
				return m_FunctionVersion;
			}

			set
			{
				m_FunctionVersion = value;
			}	
		}

		public Result Result
		{
			get
			{
				return m_Result;
			}

			set
			{
				m_Result = value;
			}	
		}

		/// <summary>
		/// Declared after the properties above, yet it still starts null because the constructor
		/// sets it.
		/// </summary>
		private ApplicationRegistration m_ApplicationRegistration;

		public ApplicationRegistration ApplicationRegistration
		{
			get
			{
				return m_ApplicationRegistration;
			}

			set
			{
				m_ApplicationRegistration = value;
			}	
		}
		#endregion
	}
}
