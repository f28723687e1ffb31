/*
 * Describes one control as plain data: nine strings (names, messages, ID and type fields), an
 * optional Icon and CustomScreenUpdateSetting, and nine optional typed sub-control slots such as
 * StringControl or DateAndTimeControl. The constructor nulls every class-typed field, and Clone
 * builds a new Control, copies each string reference and calls Clone on each non-null class-typed
 * member, so a null slot stays null in the copy. Nothing links Type to the sub-control slots:
 * several slots may be set at once, and Clone copies whichever are set. Each member must appear
 * three times, as field, property and Clone step, for a copy to carry it.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS
{
	/// <summary>
	/// Controlに設定されているパラメータ値を持つクラス
	/// </summary>
	public class Control
	{
		#region <<Constructor>>
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Control()
		{
			// The eleven class-typed fields are nulled explicitly, and the strings keep their
			// default null, so a new Control holds no values until its properties are set.
			m_Icon = null;
			m_CustomScreenUpdateSetting = null;
			m_StringControl = null;
			m_NumericControl = null;
			m_ToggleControl = null;
			m_DateAndTimeControl = null;
			m_TextControl = null;
			m_StaticSelectionControl = null;
			m_StaticMultipleSelectionControl = null;
			m_StringSelectionControl = null;
			m_SearchStringControl = null;
		}
		#endregion

		#region <<Clone & Equals>>
		/// <summary>
		/// インスタンスの複製を作成します
		/// </summary>
		/// <returns>objによって元のインスタンスと同じデータを複製したインスタンス</returns>
		public Control Clone()
		{
			// The copy starts from the constructor, so any member that Clone skips ends up null
			// rather than shared with the original.
			Control c = new Control();
			#region <<add property(Copy string)>>
			// Strings are immutable, so assigning the same reference is a full copy.
			c.Name = m_Name ;
			#endregion
			#region <<add property(Copy string)>>
			c.CustomName = m_CustomName ;
			#endregion
			#region <<add property(Copy string)>>
			c.Message = m_Message ;
			#endregion
			#region <<add property(Copy string)>>
			c.ShortMessage = m_ShortMessage ;
			#endregion
			#region <<add property(Copy string)>>
			c.ID = m_ID ;
			#endregion
			#region <<add property(Copy string)>>
			c.MeaningType = m_MeaningType ;
			#endregion
			#region <<add property(Copy string)>>
			c.UsageType = m_UsageType ;
			#endregion
			#region <<add property(Copy string)>>
			c.EditType = m_EditType ;
			#endregion
			#region <<add property(Copy class)>>
			// A null check guards each nested Clone call; without it, an unset Icon would throw a
			// NullReferenceException instead of staying null.
			if ( m_Icon != null )
			{
				c.Icon = m_Icon.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_CustomScreenUpdateSetting != null )
			{
				// CustomScreenUpdateSetting.Clone returns a new instance carrying the same Enable
				// string.
				c.CustomScreenUpdateSetting = m_CustomScreenUpdateSetting.Clone();
			}
			#endregion
			#region <<add property(Copy string)>>
			// Type is copied as a string between the class-typed blocks; the order of these steps
			// does not matter, because each one writes a separate property of the copy.
			c.Type = m_Type ;
			#endregion
			#region <<add property(Copy class)>>
			// Each of the nine sub-control slots is checked and cloned on its own, so a Control
			// with, for example, both StringControl and NumericControl set gets both cloned.
			if ( m_StringControl != null )
			{
				c.StringControl = m_StringControl.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_NumericControl != null )
			{
				c.NumericControl = m_NumericControl.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_ToggleControl != null )
			{
				c.ToggleControl = m_ToggleControl.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_DateAndTimeControl != null )
			{
				// DateAndTimeControl.Clone copies DisplayType and DefaultType, and clones its
				// Value only when that Value is non-null.
				c.DateAndTimeControl = m_DateAndTimeControl.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_TextControl != null )
			{
				c.TextControl = m_TextControl.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_StaticSelectionControl != null )
			{
				c.StaticSelectionControl = m_StaticSelectionControl.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_StaticMultipleSelectionControl != null )
			{
				c.StaticMultipleSelectionControl = m_StaticMultipleSelectionControl.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_StringSelectionControl != null )
			{
				c.StringSelectionControl = m_StringSelectionControl.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_SearchStringControl != null )
			{
				c.SearchStringControl = m_SearchStringControl.Clone();
			}
			#endregion
			// Nested objects in the result are the ones returned by the Clone calls above, never
			// the original instances.
			return c;
		}

		#endregion

		#region <<propaties(member variable)>> 
		/// <summary>
		/// Name
		/// </summary>
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
		/// <summary>
		/// CustomName
		/// </summary>
		public string CustomName
		{
			get { return m_CustomName; }
			set { m_CustomName = value; }
		}
		/// <summary>
		/// Message
		/// </summary>
		public string Message
		{
			get { return m_Message; }
			set { m_Message = value; }
		}
		/// <summary>
		/// ShortMessage
		/// </summary>
		public string ShortMessage
		{
			get { return m_ShortMessage; }
			set { m_ShortMessage = value; }
		}
		/// <summary>
		/// ID
		/// </summary>
		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		/// <summary>
		/// MeaningType
		/// </summary>
		public string MeaningType
		{
			get { return m_MeaningType; }
			set { m_MeaningType = value; }
		}
		/// <summary>
		/// UsageType
		/// </summary>
		public string UsageType
		{
			get { return m_UsageType; }
			set { m_UsageType = value; }
		}
		/// <summary>
		/// EditType
		/// </summary>
		public string EditType
		{
			get { return m_EditType; }
			set { m_EditType = value; }
		}
		/// <summary>
		/// Icon
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.IconNS.Icon Icon
		{
			// Getters return the stored object itself, not a copy; edits made through it change
			// this Control, and Clone is the way to get a detached one.
			get { return m_Icon; }
			set { m_Icon = value; }
		}
		/// <summary>
		/// CustomScreenUpdateSetting
		/// </summary>
		public CustomScreenUpdateSetting CustomScreenUpdateSetting
		{
			get { return m_CustomScreenUpdateSetting; }
			set { m_CustomScreenUpdateSetting = value; }
		}
		/// <summary>
		/// Type
		/// </summary>
		public string Type
		{
			// Type is a free string, and no code here checks it against which sub-control slot is
			// set.
			get { return m_Type; }
			set { m_Type = value; }
		}
		/// <summary>
		/// StringControl
		/// </summary>
		public StringControl StringControl
		{
			get { return m_StringControl; }
			set { m_StringControl = value; }
		}
		/// <summary>
		/// NumericControl
		/// </summary>
		public NumericControl NumericControl
		{
			get { return m_NumericControl; }
			set { m_NumericControl = value; }
		}
		/// <summary>
		/// ToggleControl
		/// </summary>
		public ToggleControl ToggleControl
		{
			get { return m_ToggleControl; }
			set { m_ToggleControl = value; }
		}
		/// <summary>
		/// DateAndTimeControl
		/// </summary>
		public DateAndTimeControl DateAndTimeControl
		{
			get { return m_DateAndTimeControl; }
			set { m_DateAndTimeControl = value; }
		}
		/// <summary>
		/// TextControl
		/// </summary>
		public TextControl TextControl
		{
			get { return m_TextControl; }
			set { m_TextControl = value; }
		}
		/// <summary>
		/// StaticSelectionControl
		/// </summary>
		public StaticSelectionControl StaticSelectionControl
		{
			get { return m_StaticSelectionControl; }
			set { m_StaticSelectionControl = value; }
		}
		/// <summary>
		/// StaticMultipleSelectionControl
		/// </summary>
		public StaticMultipleSelectionControl StaticMultipleSelectionControl
		{
			get { return m_StaticMultipleSelectionControl; }
			set { m_StaticMultipleSelectionControl = value; }
		}
		/// <summary>
		/// StringSelectionControl
		/// </summary>
		public StringSelectionControl StringSelectionControl
		{
			get { return m_StringSelectionControl; }
			set { m_StringSelectionControl = value; }
		}
		/// <summary>
		/// SearchStringControl
		/// </summary>
		public SearchStringControl SearchStringControl
		{
			get { return m_SearchStringControl; }
			set { m_SearchStringControl = value; }
		}
		#endregion


		#region <<member variable>>
		#region <<add property(member variable)>>
		/// <summary>
		/// Backing fields sit after the properties, one region each; C# lets the properties and
		/// Clone use them before their declaration.
		/// </summary>
		private string m_Name ;
		#endregion
		#region <<add property(member variable)>>
		private string m_CustomName ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Message ;
		#endregion
		#region <<add property(member variable)>>
		private string m_ShortMessage ;
		#endregion
		#region <<add property(member variable)>>
		private string m_ID ;
		#endregion
		#region <<add property(member variable)>>
		private string m_MeaningType ;
		#endregion
		#region <<add property(member variable)>>
		private string m_UsageType ;
		#endregion
		#region <<add property(member variable)>>
		private string m_EditType ;
		#endregion
		#region <<add property(member variable)>>
		/// <summary>
		/// The field type is spelled with its full namespace, and it is the same Icon type that the
		/// using directive for IconNS brings in.
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.IconNS.Icon m_Icon ;
		#endregion
		#region <<add property(member variable)>>
		private CustomScreenUpdateSetting m_CustomScreenUpdateSetting ;
		#endregion
		#region <<add property(member variable)>>
		private string m_Type ;
		#endregion
		#region <<add property(member variable)>>
		/// <summary>
		/// The sub-control fields follow; each starts null from the constructor and becomes
		/// non-null only when set through its property.
		/// </summary>
		private StringControl m_StringControl ;
		#endregion
		#region <<add property(member variable)>>
		private NumericControl m_NumericControl ;
		#endregion
		#region <<add property(member variable)>>
		private ToggleControl m_ToggleControl ;
		#endregion
		#region <<add property(member variable)>>
		private DateAndTimeControl m_DateAndTimeControl ;
		#endregion
		#region <<add property(member variable)>>
		private TextControl m_TextControl ;
		#endregion
		#region <<add property(member variable)>>
		private StaticSelectionControl m_StaticSelectionControl ;
		#endregion
		#region <<add property(member variable)>>
		private StaticMultipleSelectionControl m_StaticMultipleSelectionControl ;
		#endregion
		#region <<add property(member variable)>>
		private StringSelectionControl m_StringSelectionControl ;
		#endregion
		#region <<add property(member variable)>>
		private SearchStringControl m_SearchStringControl ;
		#endregion
		#endregion
	}
}
