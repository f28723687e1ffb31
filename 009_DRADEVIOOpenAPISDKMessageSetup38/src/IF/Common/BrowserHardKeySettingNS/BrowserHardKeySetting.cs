/*
 * Holds sixteen settings, one string per named key, each exposed as a plain get/set property over
 * a private field declared at the end of the class. Nothing is initialized, so every value starts
 * as null, and setters store whatever they are given without checks. Unlike its sibling data
 * classes, it has no Clone method, so producing a copy means setting all sixteen properties one by
 * one.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.BrowserHardKeySettingNS
{
	/// <summary>
	/// BrowserHardKeySettingに設定されているパラメータ値を持つクラス
	/// </summary>
	public class BrowserHardKeySetting
	{
		#region <<Constructor>>
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BrowserHardKeySetting()
		{
		}
		#endregion


		#region <<propaties(member variable)>> 
		/// <summary>
		/// Start
		/// </summary>
		public string Start
		{
			// Returns the backing field declared further down; C# lets a member use a field
			// declared later in the class.
			get { return m_Start; }
			set { m_Start = value; }
		}
		/// <summary>
		/// Stop
		/// </summary>
		public string Stop
		{
			get { return m_Stop; }
			set { m_Stop = value; }
		}
		/// <summary>
		/// Copy
		/// </summary>
		public string Copy
		{
			// Copy here is an ordinary setting string like the others, not a cloning method.
			get { return m_Copy; }
			set { m_Copy = value; }
		}
		/// <summary>
		/// FaxScan
		/// </summary>
		public string FaxScan
		{
			get { return m_FaxScan; }
			set { m_FaxScan = value; }
		}
		/// <summary>
		/// Box
		/// </summary>
		public string Box
		{
			get { return m_Box; }
			set { m_Box = value; }
		}
		/// <summary>
		/// Program
		/// </summary>
		public string Program
		{
			get { return m_Program; }
			set { m_Program = value; }
		}
		/// <summary>
		/// Registration1
		/// </summary>
		public string Registration1
		{
			// Registration1 through Registration4 are four independent fields rather than an
			// array, so adding another one means adding a new field and a new property.
			get { return m_Registration1; }
			set { m_Registration1 = value; }
		}
		/// <summary>
		/// Registration2
		/// </summary>
		public string Registration2
		{
			get { return m_Registration2; }
			set { m_Registration2 = value; }
		}
		/// <summary>
		/// Registration3
		/// </summary>
		public string Registration3
		{
			get { return m_Registration3; }
			set { m_Registration3 = value; }
		}
		/// <summary>
		/// Registration4
		/// </summary>
		public string Registration4
		{
			get { return m_Registration4; }
			set { m_Registration4 = value; }
		}
		/// <summary>
		/// Guide
		/// </summary>
		public string Guide
		{
			get { return m_Guide; }
			set { m_Guide = value; }
		}
		/// <summary>
		/// VoiceGuide
		/// </summary>
		public string VoiceGuide
		{
			get { return m_VoiceGuide; }
			set { m_VoiceGuide = value; }
		}
		/// <summary>
		/// Universal
		/// </summary>
		public string Universal
		{
			get { return m_Universal; }
			set { m_Universal = value; }
		}
		/// <summary>
		/// EnlargeDisplay
		/// </summary>
		public string EnlargeDisplay
		{
			// As with every property here, the getter returns null until a value has been set.
			get { return m_EnlargeDisplay; }
			set { m_EnlargeDisplay = value; }
		}
		/// <summary>
		/// Preview
		/// </summary>
		public string Preview
		{
			get { return m_Preview; }
			set { m_Preview = value; }
		}
		/// <summary>
		/// Interrupt
		/// </summary>
		public string Interrupt
		{
			get { return m_Interrupt; }
			set { m_Interrupt = value; }
		}
		#endregion


		#region <<member variable>>
		#region <<add property(member variable)>>
		/// <summary>
		/// Fields are grouped after the properties, one per region; a new setting needs both a
		/// field here and a matching property above, or the property has nowhere to store its
		/// value.
		/// </summary>
		private string m_Start ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Stop ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Copy ;
		#endregion
		#region <<add property(member variable)>>
		private string m_FaxScan ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Box ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Program ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Registration1 ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Registration2 ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Registration3 ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Registration4 ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Guide ;
		#endregion
		#region <<add property(member variable)>>
		private string m_VoiceGuide ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Universal ;
		#endregion
		#region <<add property(member variable)>>
		private string m_EnlargeDisplay ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Preview ;
		#endregion
		#region <<add property(member variable)>>
		/// <summary>
		/// This is the last of the sixteen backing fields; each property above reads and writes
		/// exactly one field in this group.
		/// </summary>
		private string m_Interrupt ;
		#endregion
		#endregion
	}
}
